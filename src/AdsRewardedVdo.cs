/*
 * Drives the Google Mobile Ads rewarded video singleton. Init hooks the event handlers and starts
 * the first load. A failed load retries itself until a budget of 30 attempts is used up, and the
 * budget is refilled whenever a video starts. Closing a video always triggers the next load.
 * LoadAds clears the reward flag and both callbacks, so SetVdoDelegate must be called after the
 * load that precedes the video being shown.
 */
using System;

//admob
using GoogleMobileAds.Api;

using UnityEngine;






public class AdsRewardedVdo
{
	public RewardBasedVideoAd rewardBasedVideo;

	
	private const string adUnitId = "YOUR_REWARDED_VIDEO_AD_UNIT_ID";
	System.Action 			OnReward ;
	System.Action 			OnClose ;
	
	private bool            isVdoRewarded = false;
	public bool             adsLoadedComplete = false;

	/// <summary>
	/// Number of automatic retries left after failed loads. It is refilled to 30 when a video
	/// starts.
	/// </summary>
	int failToLoadVdoCount = 30;

	int failtoLoadInterstitial = 30;

	
	public void Init()
	{
		
		this.rewardBasedVideo = RewardBasedVideoAd.Instance;
		this.rewardBasedVideo.OnAdLoaded += this.HandleRewardBasedVideoLoaded;
		this.rewardBasedVideo.OnAdFailedToLoad += this.HandleRewardBasedVideoFailedToLoad;
		this.rewardBasedVideo.OnAdStarted += this.HandleRewardBasedVideoStarted;
		this.rewardBasedVideo.OnAdRewarded += this.HandleRewardBasedVideoRewarded;
		this.rewardBasedVideo.OnAdClosed += this.HandleRewardBasedVideoClosed;
		this.rewardBasedVideo.OnAdLeavingApplication += this.HandleRewardBasedVideoLeftApplication;
		
		LoadAds();
	}
	
	private AdRequest CreateAdRequest ()
		{
			return new AdRequest.Builder()
				.Build();
		}
	
	public void RequestRewardedVideoAd()
	{
		// Reloads when the SDK reports nothing loaded, or when the loaded flag has been cleared by
		// a close.
		if(!this.rewardBasedVideo.IsLoaded() || !adsLoadedComplete)
		{
			LoadAds();
		}
	}

	public void SetVdoDelegate( System.Action OnReward , System.Action OnClose )
	{
		this.OnReward = OnReward;
		this.OnClose = OnClose;
	}




	public void LoadAds()
	{
		// When offline nothing is reset, so existing callbacks and the reward flag are kept.
		if(Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork
		   || Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork )
		{
			isVdoRewarded = false;
			OnReward = null;
			OnClose = null;
			this.rewardBasedVideo.LoadAd(this.CreateAdRequest(), adUnitId);
		}
	}
	
	public void HandleRewardBasedVideoLoaded(object sender, System.EventArgs args)
	{
		Debug.Log("Ads has been loaded");
		adsLoadedComplete = true;
	}
	
	public void HandleRewardBasedVideoFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		Debug.Log("Ads has been loaded fail");
		// Each failure spends one retry. After 30 failures in a row with no video started, loading
		// stops until something calls LoadAds again.
		if(failToLoadVdoCount > 0)
		{
			failToLoadVdoCount--;
			LoadAds();
		}
	}
	
	public void HandleRewardBasedVideoRewarded(object sender, Reward args)
	{
		Debug.Log("Gob job give them reward");
		
		isVdoRewarded = true;
		
		if(OnReward != null)
		{
			OnReward();
		}

	}
	
	public void HandleRewardBasedVideoClosed(object sender, System.EventArgs args)
	{
		// OnClose runs only when no reward arrived for this video, so a rewarded viewer never gets
		// both callbacks.
		if(!isVdoRewarded)
		{
			if(OnClose != null)
			{
				OnClose();
			}
		}

		// The flag is cleared before reloading. LoadAds then also wipes the callbacks and the
		// reward flag for the next video.
		adsLoadedComplete = false;
		LoadAds();
	}
	
	public void HandleRewardBasedVideoLeftApplication(object sender, System.EventArgs args)
	{
		Debug.Log("App terminate");
	}

	public void HandleRewardBasedVideoStarted(object sender, System.EventArgs args)
	{
		// A video starting refills the retry budget.
		failToLoadVdoCount = 30;
	}
}
