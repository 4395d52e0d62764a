
/// <summary>
/// Registers Root Grab as Z4_1: a cast damage ability, cooldown 2, keeping the Physical element.
/// </summary>
public class Enemy_Ability_Zone4 : CoreAbilitySet
{
	protected override void Initialize()
	{
		prefix = "Z4";

		NewAbility("Root Grab" , "1");
		SetCDAndTarget(2);
		SetAnimationType(AbilityData.AnimationType.Cast);
		CreateReaction(AbilityReaction.Type.Damage);
		Description = "Crushes one foe in roots.";
	}
}
