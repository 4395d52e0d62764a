
/// <summary>
/// Registers Sting as Z7_1: a melee damage ability, cooldown 1, keeping the Physical element.
/// </summary>
public class Enemy_Ability_Zone7 : CoreAbilitySet
{
	protected override void Initialize()
	{
		prefix = "Z7";

		NewAbility("Sting" , "1");
		SetCDAndTarget(1);
		SetAnimationType(AbilityData.AnimationType.Melee);
		CreateReaction(AbilityReaction.Type.Damage);
		Description = "Stings one foe.";
	}
}
