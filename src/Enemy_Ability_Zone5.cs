
/// <summary>
/// Registers Smite as Z5_1: a cast damage ability, cooldown 2, keeping the Physical element.
/// </summary>
public class Enemy_Ability_Zone5 : CoreAbilitySet
{
	protected override void Initialize()
	{
		prefix = "Z5";

		NewAbility("Smite" , "1");
		SetCDAndTarget(2);
		SetAnimationType(AbilityData.AnimationType.Cast);
		CreateReaction(AbilityReaction.Type.Damage);
		Description = "Smites one foe with light.";
	}
}
