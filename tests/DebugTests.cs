/*
 * Checks that the static logger sends header lines and coloured messages to the engine log and to
 * its delegate listener, and stays silent while inactive.
 */
using Xunit;

public class DebugTests
{
	[Fact]
	public void LogsHeaderAndMessageInTheColourTagToEngineAndListener()
	{
		string heard = null;
		PELVODEX.Debug.IsActive = true;
		PELVODEX.Debug.debugDelegate = message => heard = message;

		PELVODEX.Debug.LogHeader("Ads" , "loaded");
		// The engine log gets the header line untagged, while the listener gets it wrapped in the
		// white tag.
		Assert.Equal("Ads: loaded" , UnityEngine.Debug.logged[UnityEngine.Debug.logged.Count - 1]);
		Assert.Equal("<color=white>Ads: loaded</color>" , heard);

		PELVODEX.Debug.Log("ready" , PELVODEX.DColor.Lime);
		Assert.Equal("<color=lime>ready</color>" , UnityEngine.Debug.logged[UnityEngine.Debug.logged.Count - 1]);
		Assert.Equal("<color=lime>ready</color>" , heard);
	}

	[Fact]
	public void InactiveLogsNothing()
	{
		string heard = null;
		int logged = UnityEngine.Debug.logged.Count;
		PELVODEX.Debug.debugDelegate = message => heard = message;
		PELVODEX.Debug.IsActive = false;

		PELVODEX.Debug.LogHeader("Ads" , "loaded");
		// Restored before asserting, since later tests share this static flag.
		PELVODEX.Debug.IsActive = true;

		Assert.Null(heard);
		Assert.Equal(logged , UnityEngine.Debug.logged.Count);
	}
}
