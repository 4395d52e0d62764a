
/// <summary>
/// Registers Backstab as SHA_1: a Shadow melee damage ability with cooldown 3 that must qualify
/// first.
/// </summary>
public class Shadow_AbilitySet : CoreAbilitySet
{
	protected override void Initialize()
	{
		prefix = "SHA";
		defaultElement = Sonny.Element.Shadow;

		NewAbility("Backstab" , "1");
		SetCDAndTarget(3);
		SetAnimationType(AbilityData.AnimationType.Melee);
		CreateReaction(AbilityReaction.Type.Damage);
		Description = "Stabs one enemy in the back.";
		// The condition object only marks the need; ConditionDescription says what the target must
		// be.
		Condition = new AbilityCondition();
		ConditionDescription = "The target is stunned.";
	}
}
