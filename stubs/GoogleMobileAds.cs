// Stand-in for the AdMob SDK (GoogleMobileAds.Api): only the members this project calls. Nothing is
// fetched or shown; a load fills at once unless a test or the example sets noFill, and a shown video
// ends with the reward unless they set closeEarly.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
	}

	public class Reward : EventArgs
	{
	}

	public class InterstitialAd
	{
		public static int shown;
		bool loaded;

		public InterstitialAd(string adUnitId)
		{
		}

		public void LoadAd(AdRequest request)
		{
			loaded = true;
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		public void Show()
		{
			loaded = false;
			shown++;
		}

		public void Destroy()
		{
			loaded = false;
		}
	}

	public class RewardBasedVideoAd
	{
		public static RewardBasedVideoAd Instance = new RewardBasedVideoAd();

		public event EventHandler<EventArgs> OnAdLoaded , OnAdStarted , OnAdClosed , OnAdLeavingApplication;
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		public event EventHandler<Reward> OnAdRewarded;

		public bool noFill , closeEarly;
		public int loads;
		bool loaded;

		public void LoadAd(AdRequest request , string adUnitId)
		{
			loads++;
			loaded = !noFill;
			if(loaded)
			{
				OnAdLoaded?.Invoke(this , EventArgs.Empty);
			}
			else
			{
				OnAdFailedToLoad?.Invoke(this , new AdFailedToLoadEventArgs());
			}
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		/// <summary>
		/// Plays a loaded video: started, rewarded, then closed; closed alone when the viewer closes early.
		/// </summary>
		public void Show()
		{
			if(!loaded)
			{
				return;
			}
			loaded = false;
			OnAdStarted?.Invoke(this , EventArgs.Empty);
			if(!closeEarly)
			{
				OnAdRewarded?.Invoke(this , new Reward());
			}
			OnAdClosed?.Invoke(this , EventArgs.Empty);
		}
	}
}
