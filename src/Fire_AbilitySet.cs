
/// <summary>
/// Registers Fireball as FIR_1, a cast damage ability with cooldown 2; defaultElement gives the
/// set's abilities the Fire element.
/// </summary>
public class Fire_AbilitySet : CoreAbilitySet
{
	protected override void Initialize()
	{
		prefix = "FIR";
		defaultElement = Sonny.Element.Fire;

		NewAbility("Fireball" , "1");
		SetCDAndTarget(2);
		SetAnimationType(AbilityData.AnimationType.Cast);
		CreateReaction(AbilityReaction.Type.Damage);
		Description = "Hurls a ball of fire at one enemy.";
	}
}
