
/// <summary>
/// Registers Ice Shard as FRO_1, a cast damage ability with cooldown 2; defaultElement gives the
/// set's abilities the Frost element.
/// </summary>
public class Frost_AbilitySet : CoreAbilitySet
{
	protected override void Initialize()
	{
		prefix = "FRO";
		defaultElement = Sonny.Element.Frost;

		NewAbility("Ice Shard" , "1");
		SetCDAndTarget(2);
		SetAnimationType(AbilityData.AnimationType.Cast);
		CreateReaction(AbilityReaction.Type.Damage);
		Description = "Pierces one enemy with a shard of ice.";
	}
}
