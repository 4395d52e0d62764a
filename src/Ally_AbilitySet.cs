
/// <summary>
/// Registers Mend as ALLY_1: a cast heal aimed at an ally, with a cooldown of 2.
/// </summary>
public class Ally_AbilitySet : CoreAbilitySet
{
	protected override void Initialize()
	{
		prefix = "ALLY";

		NewAbility("Mend" , "1");
		SetCDAndTarget(2 , AbilityData.Target.Ally);
		SetAnimationType(AbilityData.AnimationType.Cast);
		CreateReaction(AbilityReaction.Type.Heal);
		Description = "Heals one ally.";
	}
}
