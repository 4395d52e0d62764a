// Stand-in for the ironSource ad SDK: only the members this project calls. Nothing is fetched or
// shown; an ad is there once the SDK is inited, unless a test or the example sets noFill, and a shown
// video ends with the reward unless they set closeEarly.
using System;

public static class IronSourceAdUnits
{
	public const string REWARDED_VIDEO = "rewardedVideo";
	public const string INTERSTITIAL = "interstitial";
}

public class IronSourcePlacement
{
}

public static class IronSourceEvents
{
	public static Action<IronSourcePlacement> onRewardedVideoAdRewardedEvent;
	public static Action onRewardedVideoAdClosedEvent;
}

public class IronSource
{
	public static IronSource Agent = new IronSource();

	public bool noFill , closeEarly , paused;
	public int interstitialsShown;
	bool inited , interstitialLoaded;

	public void init(string appKey , string[] adUnits)
	{
		inited = true;
	}

	public void validateIntegration()
	{
	}

	public void onApplicationPause(bool isPaused)
	{
		paused = isPaused;
	}

	public bool isRewardedVideoAvailable()
	{
		return inited && !noFill;
	}

	/// <summary>
	/// Raises rewarded, then closed; closed alone when the viewer closes early.
	/// </summary>
	public void showRewardedVideo()
	{
		Console.WriteLine(closeEarly ? "[ironSource] video closed early" : "[ironSource] video watched to the end");
		if(!closeEarly && IronSourceEvents.onRewardedVideoAdRewardedEvent != null)
		{
			IronSourceEvents.onRewardedVideoAdRewardedEvent(new IronSourcePlacement());
		}
		if(IronSourceEvents.onRewardedVideoAdClosedEvent != null)
		{
			IronSourceEvents.onRewardedVideoAdClosedEvent();
		}
	}

	public void loadInterstitial()
	{
		interstitialLoaded = inited && !noFill;
	}

	public bool isInterstitialReady()
	{
		return interstitialLoaded;
	}

	public void showInterstitial()
	{
		interstitialLoaded = false;
		interstitialsShown++;
	}
}
