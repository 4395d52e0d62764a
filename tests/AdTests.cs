/*
 * Checks the ad code against the ad SDK classes: the manager's video, interstitial and pause
 * pass-through, the ironSource test screen, the AdMob interstitial and its cooldown, and the
 * rewarded video's reward, reload, retry and offline paths.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

public class AdTests : GameTest
{
	[Fact]
	public void AdmobManagerShowsVideoAndInterstitialAndForwardsPause()
	{
		int rewards = 0 , closes = 0;
		Assert.True(AdmobManager.Singleton.IsVideoReady());
		// For a video watched to the end, each callback runs once.
		AdmobManager.Singleton.SetVdoDelegate(() => rewards++ , () => closes++);
		AdmobManager.Singleton.ShowRewardedVideoAd();
		Assert.Equal(1 , rewards);
		Assert.Equal(1 , closes);

		// Nothing is loaded before RequestInterstitial, so this first show does nothing.
		AdmobManager.Singleton.ShowInterstitial();
		Assert.Equal(0 , IronSource.Agent.interstitialsShown);
		AdmobManager.Singleton.RequestInterstitial();
		AdmobManager.Singleton.ShowInterstitial();
		Assert.Equal(1 , IronSource.Agent.interstitialsShown);

		// Sent as an engine message to live behaviours; the pause is expected to reach
		// IronSource.Agent.
		Engine.Send("OnApplicationPause" , true);
		Assert.True(IronSource.Agent.paused);
	}

	[Fact]
	public void IronSourceTestPreloadsAndPressesShowWhatIsReady()
	{
		int rewards = 0;
		IronSourceEvents.onRewardedVideoAdRewardedEvent += placement => rewards++;
		IronSourceTest screen = new GameObject("check").AddComponent<IronSourceTest>();
		// One frame runs Start on the new screen, after which an interstitial is expected ready.
		Engine.Frame(Step);
		Assert.True(IronSource.Agent.isInterstitialReady());

		screen.onRewardedPress();
		Assert.Equal(1 , rewards);

		// The first press uses the ad loaded before noFill; the second finds none ready, so one is
		// shown in all.
		IronSource.Agent.noFill = true;
		screen.onInterstitialPress();
		screen.onInterstitialPress();
		Assert.Equal(1 , IronSource.Agent.interstitialsShown);
	}

	[Fact]
	public void InterstitialShowsOnlyWhenLoadedAndSetsCooldownPastZone0()
	{
		AdsInterstitial ads = new AdsInterstitial();
		// InterstitialAd.shown is static and shared, so counts are compared with its value at the
		// start.
		int shown = InterstitialAd.shown;
		ads.RequestInterstitial();
		ads.ShowInterstitial();
		Assert.Equal(shown + 1 , InterstitialAd.shown);
		Assert.Equal(0 , ads.cooldown);

		// The shown ad is no longer loaded, so showing again without a request does nothing.
		ads.ShowInterstitial();
		Assert.Equal(shown + 1 , InterstitialAd.shown);

		Profile.Singleton.zoneMaxId = 1;
		ads.RequestInterstitial();
		ads.ShowInterstitial();
		// With zoneMaxId raised from 0 to 1, the cooldown becomes 1 where it stayed 0 before.
		Assert.Equal(1 , ads.cooldown);
	}

	[Fact]
	public void RewardedVideoRewardsAndReloadsAfterClose()
	{
		int rewards = 0 , closes = 0;
		AdsRewardedVdo vdo = new AdsRewardedVdo();
		vdo.Init();
		Assert.True(vdo.adsLoadedComplete);

		vdo.SetVdoDelegate(() => rewards++ , () => closes++);
		// A full watch rewards and reloads: loads goes from 1 at Init to 2, while closes stays 0.
		vdo.rewardBasedVideo.Show();
		Assert.Equal(1 , rewards);
		Assert.Equal(0 , closes);
		Assert.Equal(2 , vdo.rewardBasedVideo.loads);
		Assert.True(vdo.rewardBasedVideo.IsLoaded());
	}

	[Fact]
	public void RewardedVideoClosedEarlyCallsOnCloseAlone()
	{
		int rewards = 0 , closes = 0;
		AdsRewardedVdo vdo = new AdsRewardedVdo();
		vdo.Init();
		vdo.SetVdoDelegate(() => rewards++ , () => closes++);
		vdo.rewardBasedVideo.closeEarly = true;
		// Closed early, Show raises OnAdClosed without OnAdRewarded, so only the close callback
		// runs.
		vdo.rewardBasedVideo.Show();
		Assert.Equal(0 , rewards);
		Assert.Equal(1 , closes);
	}

	[Fact]
	public void RewardedVideoWithNoFillRetries30TimesThenStops()
	{
		// Set on the shared instance, so the wrapper made next sees no fill.
		RewardBasedVideoAd.Instance.noFill = true;
		AdsRewardedVdo vdo = new AdsRewardedVdo();
		vdo.Init();
		// 31 loads: the first request plus 30 retries, each failing at once.
		Assert.Equal(31 , vdo.rewardBasedVideo.loads);

		// A later request still loads once more, to 32, and the ad stays unloaded.
		vdo.RequestRewardedVideoAd();
		Assert.Equal(32 , vdo.rewardBasedVideo.loads);
		Assert.False(vdo.adsLoadedComplete);
	}

	[Fact]
	public void OfflineNothingIsRequested()
	{
		// Offline, the rewarded video makes no load and the interstitial is not shown.
		Application.internetReachability = NetworkReachability.NotReachable;
		AdsRewardedVdo vdo = new AdsRewardedVdo();
		vdo.Init();
		Assert.Equal(0 , vdo.rewardBasedVideo.loads);

		AdsInterstitial ads = new AdsInterstitial();
		int shown = InterstitialAd.shown;
		ads.RequestInterstitial();
		ads.ShowInterstitial();
		Assert.Equal(shown , InterstitialAd.shown);
	}
}
