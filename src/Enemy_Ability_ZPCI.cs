
/// <summary>
/// Registers Infect as ZPCI_1: a melee damage ability, cooldown 1, keeping the Physical element.
/// </summary>
public class Enemy_Ability_ZPCI : CoreAbilitySet
{
	protected override void Initialize()
	{
		prefix = "ZPCI";

		NewAbility("Infect" , "1");
		SetCDAndTarget(1);
		SetAnimationType(AbilityData.AnimationType.Melee);
		CreateReaction(AbilityReaction.Type.Damage);
		Description = "Infects one foe.";
	}
}
