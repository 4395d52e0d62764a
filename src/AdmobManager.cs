/*
 * Wraps IronSource rewarded video and interstitial ads behind a singleton that is created on first
 * use and survives scene loads. InitAds starts the SDK and subscribes to the reward and close
 * events. Callers register their callbacks with SetVdoDelegate, check IsVideoReady, then call
 * ShowRewardedVideoAd. The SDK events then forward to those callbacks. The two bonus factors are
 * the values the rewarded-ad scene applies when the player picks a bonus.
 */
using System;
using UnityEngine;
using SA.Common.Models;
using SA.Common.Pattern;




public class AdmobManager : MonoBehaviour
{	

	private static AdmobManager _Singleton;
	public const float XP_BONUS_FACTOR = 1.2f;
	public const float GOLD_BONUS_FACTOR = 1.2f;



	System.Action 		_onReward ;
	System.Action 		_onClose ;





	public static AdmobManager Singleton
	{	
		get
		{
			// Unity's bool conversion treats a destroyed component as missing too, so a new host
			// object is made in that case as well.
			if(!_Singleton)
			{
				GameObject o = new GameObject("AdmobMananger");
				DontDestroyOnLoad(o);
				_Singleton = o.AddComponent<AdmobManager>();
			}
			return _Singleton;
		}
	}

	void OnApplicationPause(bool isPaused) 
	{
		// Passes the app's pause and resume state on to the SDK.
		IronSource.Agent.onApplicationPause(isPaused);
	}



	public void            InitAds()
	{
		IronSource.Agent.init (  "YOUR_IRONSOURCE_APP_KEY", new string[]{ IronSourceAdUnits.REWARDED_VIDEO, IronSourceAdUnits.INTERSTITIAL });
		IronSource.Agent.validateIntegration();



		// Each call adds another subscription to these static events.
		IronSourceEvents.onRewardedVideoAdClosedEvent += OnIronSrcRewardedVideoAdClosedEvent ;
		IronSourceEvents.onRewardedVideoAdRewardedEvent += OnIronSrcRewardedVideoAdRewardedEvent ;
	}	

	public void            RequestRewardedVideoAd()
	{
	}

	public void            ShowRewardedVideoAd()
	{
		if( IronSource.Agent.isRewardedVideoAvailable() )
		{
			IronSource.Agent.showRewardedVideo();
		}
	}

	/// <summary>
	/// The callbacks stay in place until the next call replaces them, so they also serve any later
	/// video.
	/// </summary>
	public void SetVdoDelegate( System.Action OnReward , System.Action OnClose )
	{
		_onReward = OnReward;
		_onClose = OnClose;
	}

	public bool IsVideoReady()
	{
		return IronSource.Agent.isRewardedVideoAvailable();
	}

	public void RequestInterstitial()
	{
		IronSource.Agent.loadInterstitial();
	}

	public void ShowInterstitial()
	{
		if(IronSource.Agent.isInterstitialReady())
		{
			IronSource.Agent.showInterstitial();
		}
	}


	void OnIronSrcRewardedVideoAdRewardedEvent(IronSourcePlacement placement)
	{
		// The reward callback runs only when the event carries a placement.
		if( placement != null )
		{
			if(_onReward != null)
			{
				_onReward();
			}
		}
	}

	void OnIronSrcRewardedVideoAdClosedEvent() 
	{
		if( _onClose != null)
		{
			_onClose();
		}
	}
}
