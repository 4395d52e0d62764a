using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Delayed calls, counted down in game time by the engine's frames.
/// </summary>
public class KJTime : MonoBehaviour
{
	public enum TimeSpaceType
	{
		Game
	}

	class Timer
	{
		public Action	action;
		public float	delay;
		public float	left;
		public int		count;
	}

	private static KJTime _Singleton;
	List<Timer> timers = new List<Timer>();

	/// <summary>
	/// Calls action after delay seconds, count times, delay apart.
	/// </summary>
	public static void Add(Action action , float delay , int count)
	{
		if(!_Singleton)
		{
			_Singleton = new GameObject("KJTime").AddComponent<KJTime>();
		}
		_Singleton.timers.Add(new Timer{ action = action , delay = delay , left = delay , count = count });
	}

	void Update()
	{
		foreach(Timer timer in timers.ToArray())
		{
			timer.left -= Time.deltaTime;
			if(timer.left <= 0)
			{
				timer.left += timer.delay;
				if(--timer.count <= 0)
				{
					timers.Remove(timer);
				}
				timer.action();
			}
		}
	}
}
