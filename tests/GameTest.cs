using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

// The tests share the engine's static state, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the game afresh: online, new stand-in state, and the first scene's start
/// component run for one frame.
/// </summary>
public class GameTest
{
	protected const float Step = 0.05f;

	public GameTest()
	{
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		IronSource.Agent = new IronSource();
		IronSourceEvents.onRewardedVideoAdRewardedEvent = null;
		IronSourceEvents.onRewardedVideoAdClosedEvent = null;
		RewardBasedVideoAd.Instance = new RewardBasedVideoAd();
		GooglePlayManager.Instance = new GooglePlayManager();
		GooglePlayConnection.State = GPConnectionState.STATE_DISCONNECTED;
		Profile.Singleton.globalManager = new GlobalManager();
		Profile.Singleton.zoneMaxId = 0;

		Application.LoadLevel("Start");
		new GameObject("GameStart").AddComponent<GameStart>();
		Engine.Frame(Step);
	}

	protected static void Run(float seconds , params KeyCode[] keysDown)
	{
		Engine.Run(seconds , Step , keysDown);
	}

	protected static int Loads(string scene)
	{
		return Engine.loaded.FindAll(s => s == scene).Count;
	}
}
