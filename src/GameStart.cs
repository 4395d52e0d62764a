using UnityEngine;

/// <summary>
/// Sits in the first scene: starts the ads and the achievements.
/// </summary>
public class GameStart : MonoBehaviour {

	void Start () {
		AdmobManager.Singleton.InitAds();
		SonnyGameCenter.Singleton.Init();
	}
}
