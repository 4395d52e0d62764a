
/// <summary>
/// Registers Claw as Z2_1: a melee damage ability, cooldown 1, keeping the Physical element.
/// </summary>
public class Enemy_Ability_Zone2 : CoreAbilitySet
{
	protected override void Initialize()
	{
		prefix = "Z2";

		NewAbility("Claw" , "1");
		SetCDAndTarget(1);
		SetAnimationType(AbilityData.AnimationType.Melee);
		CreateReaction(AbilityReaction.Type.Damage);
		Description = "Claws one foe.";
	}
}
