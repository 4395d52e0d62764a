
/// <summary>
/// Registers the Physical abilities: Slash as PHY_1, melee damage with cooldown 0, and the passive
/// Toughness as PHY_2.
/// </summary>
public class Physical_AbilitySet : CoreAbilitySet
{
	protected override void Initialize()
	{
		prefix = "PHY";
		defaultElement = Sonny.Element.Physical;

		NewAbility("Slash" , "1");
		SetCDAndTarget(0);
		SetAnimationType(AbilityData.AnimationType.Melee);
		CreateReaction(AbilityReaction.Type.Damage);
		Description = "Strikes one enemy with the weapon.";

		// Toughness gets a buff id and no mechanic.
		NewPassive("Toughness" , "2" , "BUFF_TOUGHNESS");
		Description = "Takes less damage from every hit.";
	}
}
