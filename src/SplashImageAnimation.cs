/*
 * Starts the image at x 1260 and tweens it to x 0 over 0.65 seconds.
 */
using UnityEngine;

public class SplashImageAnimation : MonoBehaviour
{

	// Use this for initialization
	void Start () 
	{
		KJMath.SetX(this.transform , 1260);
		KJTween.MoveXTo( gameObject , 0 , 0.65f , null , PELVODEX.EaseType.Out , KJTime.TimeSpaceType.Game );
	}
	

}
