/*
 * Checks what achievement reports send to Play Games: plain achievements unlock, incremental ones
 * add steps, nothing goes out while signed out or offline, and opening the achievements UI signs
 * in first and then sends the completed ones.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class AchievementTests : GameTest
{
	static GooglePlayManager Play
	{
		get { return GooglePlayManager.Instance; }
	}

	[Fact]
	public void SignedInReportsUnlockPlainOnesAndStepIncrementalOnes()
	{
		GooglePlayConnection.State = GPConnectionState.STATE_CONNECTED;
		SonnyGameCenter.Singleton.ReportAchievement("Landfall" , 100);
		SonnyGameCenter.Singleton.ReportAchievement("StingLikeaBee" , 10);
		SonnyGameCenter.Singleton.ReportAchievement("StingLikeaBee" , 101);
		SonnyGameCenter.Singleton.ReportAchievement("RD" , 101);
		SonnyGameCenter.Singleton.ReportAchievement("Spectrum" , 100);
		SonnyGameCenter.Singleton.ReportAchievement("Spectrum" , 999);

		Assert.Equal(new List<string>{ "ACHIEVEMENT_ID_LANDFALL" } , Play.unlocked);
		// StingLikeaBee takes the reported values as steps: 10 + 101 = 201.
		Assert.Equal(201 , Play.steps["ACHIEVEMENT_ID_STING_LIKE_A_BEE"]);
		// RD and Spectrum do not take the value as steps: 101 gives RD 33, and 100 then 999 give
		// Spectrum 4 in all.
		Assert.Equal(33 , Play.steps["ACHIEVEMENT_ID_RD"]);
		Assert.Equal(4 , Play.steps["ACHIEVEMENT_ID_SPECTRUM"]);
	}

	[Fact]
	public void OfflineOrSignedOutNothingIsSent()
	{
		// Sent before State is set to connected, so signed out; the next report is connected but
		// offline.
		SonnyGameCenter.Singleton.ReportAchievement("Landfall" , 100);
		GooglePlayConnection.State = GPConnectionState.STATE_CONNECTED;
		Application.internetReachability = NetworkReachability.NotReachable;
		SonnyGameCenter.Singleton.ReportAchievement("RD" , 100);

		Assert.Empty(Play.unlocked);
		Assert.Empty(Play.steps);
	}

	[Fact]
	public void AchievementUISignsInFirstAndSyncsCompletedOnes()
	{
		Dictionary<string , AchievementData> pool = KJSingleton<AchievementManager>.Singleton.sonnyAchievementController.Pool.achievement;
		pool["Impact"].isCompleted = true;
		pool["RD"].isCompleted = true;
		SonnyGameCenter.Singleton.ReportAchievement("Impact" , 100);

		// Impact's earlier report went out signed out, so its unlock and RD's 33 steps come from
		// the completed flags once the UI call connects.
		SonnyGameCenter.ShowGamcenterAchievementUI();
		// Reset right away, as the pool is one shared instance that other tests also read.
		pool["Impact"].isCompleted = false;
		pool["RD"].isCompleted = false;

		Assert.Equal(GPConnectionState.STATE_CONNECTED , GooglePlayConnection.State);
		Assert.Equal(new List<string>{ "ACHIEVEMENT_ID_IMPACT" } , Play.unlocked);
		Assert.Equal(33 , Play.steps["ACHIEVEMENT_ID_RD"]);
		Assert.Equal(1 , Play.achievementsUIShown);
	}
}
