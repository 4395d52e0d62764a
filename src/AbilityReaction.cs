
/// <summary>
/// What an active ability does to its target; GetNew builds one of the given type.
/// </summary>
public class AbilityReaction
{
	public enum Type
	{
		Damage,
		Heal
	}

	public Type type;

	public static AbilityReaction GetNew(Type type)
	{
		AbilityReaction reaction = new AbilityReaction();
		reaction.type = type;
		return reaction;
	}
}
