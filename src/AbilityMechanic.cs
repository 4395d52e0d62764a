
/// <summary>
/// What an active ability does (its reaction) and what it needs first (its condition, if any).
/// </summary>
public class AbilityMechanic
{
	public AbilityReaction		reaction;
	public AbilityCondition		condition;
}
