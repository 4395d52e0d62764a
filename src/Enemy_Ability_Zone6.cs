
/// <summary>
/// Registers Haunt as Z6_1: a cast damage ability, cooldown 2, keeping the Physical element.
/// </summary>
public class Enemy_Ability_Zone6 : CoreAbilitySet
{
	protected override void Initialize()
	{
		prefix = "Z6";

		NewAbility("Haunt" , "1");
		SetCDAndTarget(2);
		SetAnimationType(AbilityData.AnimationType.Cast);
		CreateReaction(AbilityReaction.Type.Damage);
		Description = "Haunts one foe.";
	}
}
