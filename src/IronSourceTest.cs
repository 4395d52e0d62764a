/*
 * Test component that initialises IronSource for rewarded video and interstitials at Start and
 * preloads an interstitial. Two button handlers show whichever ad is ready.
 */
using UnityEngine;



public class IronSourceTest : MonoBehaviour
{


	private readonly string  APP_KEY  = "YOUR_IRONSOURCE_APP_KEY";

	/// <summary>
	/// Passes pause and resume to the SDK.
	/// </summary>
	void OnApplicationPause(bool isPaused) 
	{                 
		Debug.Log("[AdLogic] OnApplicationPause");
		IronSource.Agent.onApplicationPause(isPaused);
	}

	// Use this for initialization
	void Start ()
	{
	    Debug.Log("[AdLogic] Start");
	    IronSource.Agent.init (  APP_KEY, new string[]{ IronSourceAdUnits.REWARDED_VIDEO, IronSourceAdUnits.INTERSTITIAL });
	    IronSource.Agent.validateIntegration();
		IronSource.Agent.loadInterstitial();
	}
	
	// Update is called once per frame
	void Update ()
	{
	 
	}


	public void onRewardedPress() 
	{
		Debug.Log("[IronSourceTest] Rewarded");
		if( IronSource.Agent.isRewardedVideoAvailable() )
		{
			IronSource.Agent.showRewardedVideo();
		}
	}

	public void onInterstitialPress() 
	{
		Debug.Log("[IronSourceTest] Interstitial");
		if (IronSource.Agent.isInterstitialReady())
		{
		IronSource.Agent.showInterstitial();
		}

		// Requests the next interstitial after every press, whether or not one was shown.
		IronSource.Agent.loadInterstitial();
	}
}
