using System;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Plays the engine's part: the scenes' contents, a device online, frames at a fixed step, and a
/// player's taps and keys.
/// </summary>
public static class Program
{
	const float Step = 1f / 30;

	static void Run(float seconds , params KeyCode[] keysDown)
	{
		Engine.Run(seconds , Step , keysDown);
	}

	static void PrintFactors()
	{
		GlobalManager global = Profile.Singleton.globalManager;
		Console.WriteLine("xp bonus " + global.xpBonusFactor + ", gold bonus " + global.goldBonusFactor);
	}

	/// <summary>
	/// The reward offer scene: a tap, then the Ads scene until Victory loads.
	/// </summary>
	static void Offer(Action<AdsRewardedScene> tap)
	{
		Application.LoadLevel("Offer");
		Run(Step);
		tap(Object.FindObjectOfType<AdsRewardedScene>());
		PrintFactors();
		Run(1.5f);
		PrintFactors();
	}

	public static void Main()
	{
		Engine.scenes["Start"] = new Type[]{ typeof(GameStart) , typeof(SplashImageAnimation) , typeof(SlowMoverAnimation) };
		Engine.scenes["Offer"] = new Type[]{ typeof(AdsRewardedScene) };
		Engine.scenes["Ads"] = new Type[]{ typeof(AdsScene) };
		Engine.scenes["Victory"] = new Type[0];
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;

		Application.LoadLevel("Start");
		float time = 0;
		foreach(float at in new float[]{ 0 , 0.3f , 0.7f , 5 , 10 , 15 })
		{
			Run(at - time + Step);
			time = at + Step;
			Console.WriteLine("t " + at + " s: splash x " + Object.FindObjectOfType<SplashImageAnimation>().transform.position.x
				+ ", mover x " + Object.FindObjectOfType<SlowMoverAnimation>().transform.position.x);
		}

		Console.WriteLine("-- XP bonus offer, video watched to the end");
		Offer(offer => offer.OnTapXpBonus());

		Console.WriteLine("-- gold bonus offer, video closed early");
		IronSource.Agent.closeEarly = true;
		Offer(offer => offer.OnTabGoldBonus());

		Console.WriteLine("-- offer skipped with Escape");
		Application.LoadLevel("Offer");
		Run(Step);
		Run(Step , KeyCode.Escape);
	}
}
