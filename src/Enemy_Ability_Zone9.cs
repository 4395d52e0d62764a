
/// <summary>
/// Registers Crush as Z9_1: a melee damage ability, cooldown 3, keeping the Physical element.
/// </summary>
public class Enemy_Ability_Zone9 : CoreAbilitySet
{
	protected override void Initialize()
	{
		prefix = "Z9";

		NewAbility("Crush" , "1");
		SetCDAndTarget(3);
		SetAnimationType(AbilityData.AnimationType.Melee);
		CreateReaction(AbilityReaction.Type.Damage);
		Description = "Crushes one foe.";
	}
}
