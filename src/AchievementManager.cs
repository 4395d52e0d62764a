using System.Collections.Generic;

/// <summary>
/// The game's achievement state.
/// </summary>
public class AchievementManager : KJSingleton<AchievementManager>
{
	public SonnyAchievementController sonnyAchievementController = new SonnyAchievementController();
}

public class SonnyAchievementController
{
	public AchievementPool Pool = new AchievementPool();
}

/// <summary>
/// Every achievement by the key that SonnyGameCenter maps to a Play Games id.
/// </summary>
public class AchievementPool
{
	public Dictionary<string , AchievementData> achievement = new Dictionary<string , AchievementData>();

	public AchievementPool()
	{
		foreach(string key in new string[]{ "PatientZero" , "Landfall" , "Mutation" , "IntotheFire" , "TheHiddenForest" ,
			"AngelofLight" , "TheGhostBaron" , "TheHornestsNest" , "TheArtofCombo" , "TrueFriend" , "Impact" , "Physiotherapy" ,
			"RD" , "Blacksmith" , "Adamant" , "Augmentation" , "StingLikeaBee" , "Spectrum" , "WatchtheWorldBurn" , "Spellbreaker" })
		{
			achievement.Add(key , new AchievementData());
		}
	}
}

public class AchievementData
{
	public bool isCompleted;
}
