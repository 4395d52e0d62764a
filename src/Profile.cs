
/// <summary>
/// The player's profile.
/// </summary>
public class Profile : KJSingleton<Profile>
{
	public int				zoneMaxId;
	public GlobalManager	globalManager = new GlobalManager();
}

/// <summary>
/// The run's global flags: the bonus factors a watched video grants, and whether to show it.
/// </summary>
public class GlobalManager
{
	public float	xpBonusFactor = 1f;
	public float	goldBonusFactor = 1f;
	public bool		showAdsReward;
}
