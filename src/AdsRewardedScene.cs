using UnityEngine;

public class AdsRewardedScene : MonoBehaviour {


	// Use this for initialization
	void Start () {
		
	}

	/// <summary>
	/// The Ads scene reads showAdsReward to decide whether to play a video.
	/// </summary>
	public void OnTapXpBonus()
	{
		Profile.Singleton.globalManager.xpBonusFactor = AdmobManager.XP_BONUS_FACTOR;
		Profile.Singleton.globalManager.showAdsReward = true;
		
		FadeToScene("Ads");
	}

	public void OnTabGoldBonus()
	{

		Profile.Singleton.globalManager.goldBonusFactor = AdmobManager.GOLD_BONUS_FACTOR;
		Profile.Singleton.globalManager.showAdsReward = true;
		
		FadeToScene("Ads");
	}

	void FadeToScene( string scene)
	{
		KJSingleton<KJCore>.Singleton.FadeToScene(scene);
	}

	public void Skip()
	{
		FadeToScene("Victory");
	}

	// Update is called once per frame
	void Update () {

		// Escape, the Android back key, skips only when no popup or tutorial is active.
		if(!KJPopUp.Singleton.IsShowing && !KJSingleton<TutorialController>.Singleton.TutorialInProgress )
		{
			if ( Input.GetKeyDown(KeyCode.Escape))
			{
				Skip();
			}
		}
	}
}
