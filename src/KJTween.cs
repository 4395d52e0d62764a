using System;
using UnityEngine;

/// <summary>
/// Moves its object's x frame by frame. EaseType and TimeSpaceType have one value each: ease out, in
/// game time.
/// </summary>
public class KJTween : MonoBehaviour
{
	float		from;
	float		to;
	float		time;
	float		elapsed;
	Action		onComplete;

	public static void MoveXTo(GameObject target , float x , float time , Action onComplete , PELVODEX.EaseType easeType , KJTime.TimeSpaceType timeSpace)
	{
		KJTween tween = target.AddComponent<KJTween>();
		tween.from = target.transform.position.x;
		tween.to = x;
		tween.time = time;
		tween.onComplete = onComplete;
	}

	void Update()
	{
		if(elapsed >= time)
		{
			return;
		}

		elapsed = Math.Min(elapsed + Time.deltaTime , time);
		float left = 1 - elapsed / time;
		KJMath.SetX(this , to + (from - to) * left * left);

		if(elapsed >= time && onComplete != null)
		{
			onComplete();
		}
	}
}
