
/// <summary>
/// Registers Spark as LIG_1, a cast damage ability with cooldown 1; defaultElement gives the set's
/// abilities the Lighting element.
/// </summary>
public class Lighting_AbilitySet : CoreAbilitySet
{
	protected override void Initialize()
	{
		prefix = "LIG";
		defaultElement = Sonny.Element.Lighting;

		NewAbility("Spark" , "1");
		SetCDAndTarget(1);
		SetAnimationType(AbilityData.AnimationType.Cast);
		CreateReaction(AbilityReaction.Type.Damage);
		Description = "Shocks one enemy.";
	}
}
