
/// <summary>
/// Registers Bite as G_1: a melee damage ability with cooldown 0, keeping the Physical element.
/// </summary>
public class General_Enemy_AbilitySet : CoreAbilitySet
{
	protected override void Initialize()
	{
		prefix = "G";

		NewAbility("Bite" , "1");
		SetCDAndTarget(0);
		SetAnimationType(AbilityData.AnimationType.Melee);
		CreateReaction(AbilityReaction.Type.Damage);
		Description = "Bites one foe.";
	}
}
