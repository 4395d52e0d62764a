//admob
using GoogleMobileAds.Api;

using UnityEngine;






public class AdsInterstitial 
{
	/// <summary>
	/// Set to 1 after an ad is shown, once the player's zoneMaxId is above 0; nothing in this class
	/// reads or clears it.
	/// </summary>
	public int cooldown = 0;
	private InterstitialAd interstitial;


	
	private const string adUnitId = 	"YOUR_INTERSTITIAL_AD_UNIT_ID";
	
	
	
	private AdRequest CreateAdRequest ()
	{
		return new AdRequest.Builder()
			.Build();
	}

	
	
	public void                                DestroyInterstitial()
	{
		if(this.interstitial == null) {
			return;
		}
		
		this.interstitial.Destroy();
		this.interstitial = null;
	}

	public void                             RequestInterstitial()
	{
		// When there is no reachable network nothing happens, and any ad already held is kept.
		if(Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork
		||Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork )
		{
			// The previous ad is destroyed first, so only one interstitial is held at a time.
			DestroyInterstitial();
			this.interstitial = new InterstitialAd(adUnitId);
			this.interstitial.LoadAd(CreateAdRequest());
		}
		
	}
	
	public void                             ShowInterstitial()
	{
		// Shows only an ad that has finished loading; nothing here requests the next one.
		if(interstitial != null && interstitial.IsLoaded())
		{
			interstitial.Show();

			if(Profile.Singleton.zoneMaxId > 0 )
			{
				cooldown = 1;
			}
		}
	}
	

}
