using UnityEngine;

public class AdsScene : MonoBehaviour {

	bool gainReward = false;
	bool isExiting = false;
	string scene = "Map";

	/// <summary>
	/// The fade to Victory is always scheduled, whether or not a video is shown.
	/// </summary>
	void Start () {

		if(Profile.Singleton.globalManager.showAdsReward)
		{
			gainReward = false;

			if(AdmobManager.Singleton.IsVideoReady())
			{
				AdmobManager.Singleton.SetVdoDelegate(GoToVictorySceneWithBonus , GoToVictorySceneWithOutBonus);
				AdmobManager.Singleton.ShowRewardedVideoAd();
			}
			else
			{
				GoToVictorySceneWithOutBonus();
			}
		}

		GoToVictoryScene();
	}

	void GoToVictorySceneWithBonus()
	{
		gainReward = true;
	}

	void GoToVictoryScene()
	{
		KJTime.Add(FadeToVictory , 1.2f , 1);
	}

	void GoToVictorySceneWithOutBonus()
	{
		// Closing the video without a reward, or having no video to show, resets both factors to 1,
		// so the bonus tapped earlier is dropped.
		if(!gainReward)
		{
			Profile.Singleton.globalManager.goldBonusFactor = 1f;
			Profile.Singleton.globalManager.xpBonusFactor = 1f;
		}
	}

	void FadeToVictory()
	{
		// This guard keeps the fade from being requested twice.
		if(isExiting)
		{
			return;
		}

		isExiting = true;
		KJSingleton<KJCore>.Singleton.FadeToScene("Victory");
	}
}
