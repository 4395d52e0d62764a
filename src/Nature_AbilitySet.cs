
/// <summary>
/// Registers two Nature abilities: Thorn Whip as NAT_1, a melee damage ability with cooldown 1, and
/// the passive Bark Skin as NAT_2.
/// </summary>
public class Nature_AbilitySet : CoreAbilitySet
{
	protected override void Initialize()
	{
		prefix = "NAT";
		defaultElement = Sonny.Element.Nature;

		NewAbility("Thorn Whip" , "1");
		SetCDAndTarget(1);
		SetAnimationType(AbilityData.AnimationType.Melee);
		CreateReaction(AbilityReaction.Type.Damage);
		Description = "Lashes one enemy with thorns.";

		// A passive takes a buff id in place of a mechanic.
		NewPassive("Bark Skin" , "2" , "BUFF_BARK_SKIN");
		Description = "Hardens the skin like bark.";
	}
}
