// Stand-in for the Play Games plugin (sign-in and achievements): only the members this project calls.
// Connect signs in at once; GooglePlayManager keeps what was unlocked, the steps added and how often
// the achievements UI was asked for, so that a run can read them.
using System;
using System.Collections.Generic;

namespace SA.Common.Models
{
}

namespace SA.Common.Pattern
{
}

public enum GPConnectionState
{
	STATE_DISCONNECTED,
	STATE_CONNECTED
}

public class GooglePlayConnectionResult
{
	public bool IsSuccess;
	public int code;
}

public class GooglePlayConnection
{
	public static GooglePlayConnection Instance = new GooglePlayConnection();
	public static GPConnectionState State;
	public static Action<GooglePlayConnectionResult> ActionConnectionResultReceived;

	public void Connect()
	{
		State = GPConnectionState.STATE_CONNECTED;
		if(ActionConnectionResultReceived != null)
		{
			ActionConnectionResultReceived(new GooglePlayConnectionResult { IsSuccess = true });
		}
	}
}

public class GooglePlayManager
{
	public static GooglePlayManager Instance = new GooglePlayManager();

	public List<string> unlocked = new List<string>();
	public Dictionary<string , int> steps = new Dictionary<string , int>();
	public int achievementsUIShown;

	public void UnlockAchievementById(string id)
	{
		unlocked.Add(id);
	}

	public void IncrementAchievementById(string id , int numsteps)
	{
		int sum;
		steps.TryGetValue(id , out sum);
		steps[id] = sum + numsteps;
	}

	public void ShowAchievementsUI()
	{
		achievementsUIShown++;
	}
}
