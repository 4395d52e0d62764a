/*
 * Reports game achievements to Google Play through a singleton created on first use. The Singleton
 * getter constructs the object and fills the map from in-game achievement keys to Play achievement
 * IDs. The constructor subscribes to connection results only if the network is reachable at that
 * moment. When a connection succeeds, every completed local achievement is reported again with
 * progress 999. ReportAchievement acts only when online and connected, and its id must be a key in
 * the map.
 */
using UnityEngine;
using System.Collections.Generic;
using SA.Common.Pattern;

public class SonnyGameCenter : MonoBehaviour {

	private static SonnyGameCenter _Singleton;

	/// <summary>
	/// Keys are the in-game achievement names; values are the Play achievement IDs passed to
	/// GooglePlayManager.
	/// </summary>
	private Dictionary<string , string> androindAchievementIDs = new Dictionary<string , string>();



	public SonnyGameCenter()
	{
		// Reachability is checked only once, here. If the object is made while offline, connection
		// results are never handled, so the sync below never runs for it.
		if(Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork
		|| Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork )
		{
			GooglePlayConnection.ActionConnectionResultReceived += ActionConnectionResultReceived;
		}

	}





	public static SonnyGameCenter Singleton
	
	{	
		get 
		{
			// Compared as object: in the engine a MonoBehaviour made with new equals null.
			if((object)_Singleton == null)
			{
				// Built with new rather than AddComponent, so it has no GameObject. InitDict uses
				// Add, so it must run only once per instance.
				_Singleton = new SonnyGameCenter();
				_Singleton.InitDict();
			}
				return _Singleton;
		}
		set 
		{
			_Singleton = value ;
		}
	
	
	
	}




	public void InitDict()
	{

		androindAchievementIDs.Add("PatientZero"  	,"ACHIEVEMENT_ID_PATIENT_ZERO") 	;
		androindAchievementIDs.Add("Landfall"  		,"ACHIEVEMENT_ID_LANDFALL") 	;
		androindAchievementIDs.Add("Mutation"  		,"ACHIEVEMENT_ID_MUTATION") 	;
		androindAchievementIDs.Add("IntotheFire"  	,"ACHIEVEMENT_ID_INTO_THE_FIRE") 	;
		androindAchievementIDs.Add("TheHiddenForest"  ,"ACHIEVEMENT_ID_THE_HIDDEN_FOREST") ;
		androindAchievementIDs.Add("AngelofLight"  	,"ACHIEVEMENT_ID_ANGEL_OF_LIGHT") 	;
		androindAchievementIDs.Add("TheGhostBaron"  	,"ACHIEVEMENT_ID_THE_GHOST_BARON") 	;
		androindAchievementIDs.Add("TheHornestsNest"  ,"ACHIEVEMENT_ID_THE_HORNETS_NEST") ;
		androindAchievementIDs.Add("TheArtofCombo"  	,"ACHIEVEMENT_ID_THE_ART_OF_COMBO") 	;
		androindAchievementIDs.Add("TrueFriend"  		,"ACHIEVEMENT_ID_TRUE_FRIEND") 	;
		androindAchievementIDs.Add("Impact"  			,"ACHIEVEMENT_ID_IMPACT") 	;
		androindAchievementIDs.Add("Physiotherapy"  	,"ACHIEVEMENT_ID_PHYSIOTHERAPY") 	;
		androindAchievementIDs.Add("RD"  				,"ACHIEVEMENT_ID_RD") 	;
		androindAchievementIDs.Add("Blacksmith"  		,"ACHIEVEMENT_ID_BLACKSMITH") 	;
		androindAchievementIDs.Add("Adamant"  			,"ACHIEVEMENT_ID_ADAMANT") 	;
		androindAchievementIDs.Add("Augmentation"  	,"ACHIEVEMENT_ID_AUGMENTATION") 	;
		androindAchievementIDs.Add("StingLikeaBee"  	,"ACHIEVEMENT_ID_STING_LIKE_A_BEE") 	;
		androindAchievementIDs.Add("Spectrum"  		,"ACHIEVEMENT_ID_SPECTRUM") 	;
		androindAchievementIDs.Add("WatchtheWorldBurn"  ,"ACHIEVEMENT_ID_WATCH_THE_WORLD_BURN") ;
		androindAchievementIDs.Add("Spellbreaker" ,"ACHIEVEMENT_ID_SPELLBREAKER") 		;


	}




	public void Init()
	{
		Debug.Log("Authen");


	}


	private void GetAchievements()
	{

		Debug.Log("SUCCESS  to authenticate");


	}



	public void ReportAchievement(string id , float progress)
	{


		if(Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork
		   || Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork )
		{

		// Indexing the map here throws KeyNotFoundException for an unknown id, even before the
		// connection check.
		Debug.Log("unlock " +id +"        " +androindAchievementIDs[id]);



		if(GooglePlayConnection.State == GPConnectionState.STATE_CONNECTED )
		{
			// These three are incremental achievements; every other id is unlocked outright.
			if(id == "StingLikeaBee" || id == "RD" || id == "Spectrum" )
			{

				int steps = 1;

				// Normal reports send 1 step. The sync passes 999, so it sends 200 steps for
				// StingLikeaBee, 33 for RD and 3 for Spectrum instead.
				if(progress > 100 )
				{
					if(id == "StingLikeaBee" )
					{
						steps = 200;	
					}
					if(id == "RD" )
						{
							steps = 33;	
						}
					if(id == "Spectrum" )
						{
							steps = 3;	
						}

				}



				GooglePlayManager.Instance.IncrementAchievementById(androindAchievementIDs[id] , steps) ;
			}
			else 
				{GooglePlayManager.Instance.UnlockAchievementById(androindAchievementIDs[id]);}

		
		}




		}

	}


	public static void ShowGamcenterAchievementUI()
	{
 
		// Connect is only requested here; ShowAchievementsUI is called straight after, without
		// waiting for the result.
		if(GooglePlayConnection.State != GPConnectionState.STATE_CONNECTED )
			{
				Singleton.SignIn();

			}
		
		GooglePlayManager.Instance.ShowAchievementsUI();

	
	}



	private void SignIn() {		
		GooglePlayConnection.Instance.Connect();
	}
	

	/// <summary>
	/// Runs for every connection result. Only success triggers the sync; failure just logs the
	/// code.
	/// </summary>
	private void ActionConnectionResultReceived(GooglePlayConnectionResult result)
	{
		if( result.IsSuccess) {
			Debug.Log("Connected!");

			//wait , if user just go to play GPS and make some achievements,
			//we need to sync those achievements between local data and GPS

			SynAchievementsBetweenGPSAndGame();
			
		} else {
			Debug.Log("Cnnection failed with code: " + result.code.ToString());
			
		}
	}



	/// <summary>
	/// Each key in the achievement pool must also be in androindAchievementIDs, because
	/// ReportAchievement indexes the map with it.
	/// </summary>
	private void SynAchievementsBetweenGPSAndGame()
	{
		foreach(KeyValuePair< string , AchievementData> KeyValue in KJSingleton<AchievementManager>.Singleton.sonnyAchievementController.Pool.achievement)
		{
			if(KeyValue.Value.isCompleted )
			{
				ReportAchievement(KeyValue.Key , 999 );
				
			}
		}
	}

	
}
