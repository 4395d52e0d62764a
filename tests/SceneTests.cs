/*
 * Drives scene components through the engine in fixed frame steps, starting from the Start scene
 * GameTest prepares, and checks positions, bonus factors and level loads. Load counts are compared
 * with a baseline taken first. The ad-scene tests share one helper and pick the video outcome
 * through flags on the IronSource agent.
 */
using UnityEngine;
using Xunit;

public class SceneTests : GameTest
{
	static GlobalManager Global
	{
		get { return Profile.Singleton.globalManager; }
	}

	[Fact]
	public void StartInitsTheAdsOnceAndTheAchievements()
	{
		int rewards = 0;
		AdmobManager.Singleton.SetVdoDelegate(() => rewards++ , null);
		// One show call must fire the delegate exactly once.
		AdmobManager.Singleton.ShowRewardedVideoAd();

		Assert.Equal(1 , rewards);
		Assert.Contains("Authen" , UnityEngine.Debug.logged);
	}

	[Fact]
	public void SplashSlidesInFrom1260AndEasesOutTo0()
	{
		GameObject splash = new GameObject("splash");
		splash.AddComponent<SplashImageAnimation>();
		Engine.Frame(Step);
		Assert.Equal(1260 , splash.transform.position.x);

		// After one frame the splash is at 1260. By 0.35 s it is partway, at 0.6 s it is still
		// short of 0, and by 0.7 s it is exactly at 0.
		Run(0.35f);
		Assert.InRange(splash.transform.position.x , 1 , 500);
		Run(0.25f);
		Assert.NotEqual(0 , splash.transform.position.x);
		Run(0.1f);
		Assert.Equal(0 , splash.transform.position.x);
	}

	[Fact]
	public void SlowMoverStopsNear35Point7After14Seconds()
	{
		GameObject mover = new GameObject("mover");
		mover.AddComponent<SlowMoverAnimation>();
		Run(12);
		Assert.True(mover.transform.position.x > -35.3f);

		// By 14.5 s it lies between -35.9 and -35.5, and a further second leaves it unchanged, so
		// it has stopped.
		Run(2.5f);
		float x = mover.transform.position.x;
		Assert.InRange(x , -35.9f , -35.5f);
		Run(1);
		Assert.Equal(x , mover.transform.position.x);
	}

	[Fact]
	public void OfferTapsSetTheBonusAndLoadAdsAndSkipLoadsVictory()
	{
		int ads = Loads("Ads");
		AdsRewardedScene offer = new GameObject("offer").AddComponent<AdsRewardedScene>();
		offer.OnTapXpBonus();
		Assert.Equal(1.2f , Global.xpBonusFactor);
		Assert.True(Global.showAdsReward);
		Assert.Equal(ads + 1 , Loads("Ads"));

		offer.OnTabGoldBonus();
		Assert.Equal(1.2f , Global.goldBonusFactor);
		Assert.Equal(ads + 2 , Loads("Ads"));

		offer.Skip();
		Assert.Equal("Victory" , Application.loadedLevelName);

		new GameObject("offer").AddComponent<AdsRewardedScene>();
		Run(Step , KeyCode.Escape);
		Assert.Equal("Victory" , Application.loadedLevelName);
	}

	[Fact]
	public void EscapeIsIgnoredWhileAPopupOrATutorialShows()
	{
		new GameObject("offer").AddComponent<AdsRewardedScene>();
		KJPopUp.Singleton.IsShowing = true;
		// Each flag is cleared right after its run so it cannot affect the other case or later
		// tests, and the level must stay Start.
		Run(Step , KeyCode.Escape);
		KJPopUp.Singleton.IsShowing = false;
		KJSingleton<TutorialController>.Singleton.TutorialInProgress = true;
		Run(Step , KeyCode.Escape);
		KJSingleton<TutorialController>.Singleton.TutorialInProgress = false;

		Assert.Equal("Start" , Application.loadedLevelName);
	}

	static int VictoryLoadsOfAdsScene()
	{
		Global.xpBonusFactor = 1.2f;
		Global.goldBonusFactor = 1.2f;
		Global.showAdsReward = true;
		int before = Loads("Victory");
		new GameObject("ads").AddComponent<AdsScene>();
		Run(1.1f);
		// Victory must not load during the first 1.1 s, and the result counts Victory loads up to
		// 3.1 s.
		Assert.Equal(before , Loads("Victory"));
		Run(2);
		return Loads("Victory") - before;
	}

	[Fact]
	public void AdsScenePlaysTheVideoKeepsTheBonusAndLoadsVictoryOnce()
	{
		Assert.Equal(1 , VictoryLoadsOfAdsScene());
		Assert.Equal(1.2f , Global.xpBonusFactor);
		Assert.Equal(1.2f , Global.goldBonusFactor);
	}

	[Fact]
	public void AdsSceneWithNoVideoReadyStillLoadsVictoryOnce()
	{
		// With no fill and an early close, Victory still loads once and the XP factor ends at 1.
		IronSource.Agent.noFill = true;
		IronSource.Agent.closeEarly = true;
		Assert.Equal(1 , VictoryLoadsOfAdsScene());
		Assert.Equal(1f , Global.xpBonusFactor);
	}

	[Fact]
	public void AdsSceneClosedEarlyPutsBothFactorsBackTo1()
	{
		IronSource.Agent.closeEarly = true;
		Assert.Equal(1 , VictoryLoadsOfAdsScene());
		Assert.Equal(1f , Global.xpBonusFactor);
		Assert.Equal(1f , Global.goldBonusFactor);
	}
}
