
/// <summary>
/// Registers Fire Breath as Z3_1: a cast damage ability, cooldown 2, keeping the Physical element.
/// </summary>
public class Enemy_Ability_Zone3 : CoreAbilitySet
{
	protected override void Initialize()
	{
		prefix = "Z3";

		NewAbility("Fire Breath" , "1");
		SetCDAndTarget(2);
		SetAnimationType(AbilityData.AnimationType.Cast);
		CreateReaction(AbilityReaction.Type.Damage);
		Description = "Breathes fire on one foe.";
	}
}
