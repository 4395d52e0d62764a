/*
 * Checks the shared AbilityPool once every ability set has registered: each ability sits in both
 * the list and the dictionary under its UDID, and each helper call lands on the ability being
 * built.
 */
using System.Collections.Generic;
using Xunit;

public class AbilityTests
{
	/// <summary>
	/// Both tests read the same lazily made instance, so the pool is built once and shared.
	/// </summary>
	static AbilityPool Pool
	{
		get { return KJSingleton<AbilityPool>.Singleton; }
	}

	[Fact]
	public void EverySetRegistersItsAbilitiesUnderPrefixAndElement()
	{
		// The six element sets first, in Sonny.Element's order; the others keep Physical.
		List<string> prefixes = new List<string>{ "PHY" , "FIR" , "FRO" , "NAT" , "LIG" , "SHA" ,
			"ALLY" , "G" , "ZPCI" , "Z2" , "Z3" , "Z4" , "Z5" , "Z6" , "Z7" , "Z9" };
		HashSet<string> seen = new HashSet<string>();

		// Equal counts plus the Same check below mean no UDID appears twice and none is missing
		// from the dictionary.
		Assert.Equal(Pool.abilityDataList.Count , Pool.abilityDic.Count);
		foreach(AbilityData ability in Pool.abilityDataList)
		{
			// The prefix is the UDID up to its first underscore: PHY_1 gives PHY.
			string prefix = ability.UDID.Substring(0 , ability.UDID.IndexOf('_'));
			Assert.Same(ability , Pool.abilityDic[ability.UDID]);
			int set = prefixes.IndexOf(prefix);
			// Indexes 0 to 5 match Sonny.Element's numbers, so FIR at 1 expects Fire; ALLY at 6
			// and later expect Physical.
			Assert.Equal(set < 6 ? (Sonny.Element)set : Sonny.Element.Physical , ability.element);
			seen.Add(prefix);
		}
		// Every listed prefix must appear, so each set registered at least one ability.
		Assert.Equal(prefixes.Count , seen.Count);
	}

	[Fact]
	public void HelpersLandOnTheCurrentAbility()
	{
		AbilityData slash = Pool.abilityDic["PHY_1"];
		Assert.Equal(AbilityReaction.Type.Damage , slash.mechanic.reaction.type);
		Assert.Null(slash.mechanic.condition);
		Assert.Equal(AbilityData.Target.Enemy , slash.targetType);
		Assert.Equal(AbilityData.AnimationType.Melee , slash.animationType);
		Assert.Equal("Strikes one enemy with the weapon." , slash.description);

		AbilityData toughness = Pool.abilityDic["PHY_2"];
		Assert.Null(toughness.mechanic);
		Assert.Equal("BUFF_TOUGHNESS" , toughness.passiveBuffUDID);
		Assert.Equal("Takes less damage from every hit." , toughness.description);

		AbilityData mend = Pool.abilityDic["ALLY_1"];
		Assert.Equal(2 , mend.cooldownMax);
		Assert.Equal(AbilityData.Target.Ally , mend.targetType);
		Assert.Equal(AbilityReaction.Type.Heal , mend.mechanic.reaction.type);

		AbilityData backstab = Pool.abilityDic["SHA_1"];
		Assert.NotNull(backstab.mechanic.condition);
		Assert.Equal("The target is stunned." , backstab.conditionDescription);
	}
}
