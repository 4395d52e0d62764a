
/// <summary>
/// One ability's record, filled in by the ability sets; an active ability carries a mechanic, while
/// a passive one has no mechanic and a buff id instead.
/// </summary>
public class AbilityData
{
	public enum Target
	{
		Enemy,
		Ally
	}

	public enum AnimationType
	{
		Melee,
		Cast
	}

	public string				name;
	public string				icon;
	public string				UDID;
	public Sonny.Element		element;
	public AbilityMechanic		mechanic;
	public string				passiveBuffUDID;
	public int					cooldownMax;
	public Target				targetType;
	public AnimationType		animationType;
	public string				description;
	public string				conditionDescription;
}
