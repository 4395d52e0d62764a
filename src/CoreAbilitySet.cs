/*
 * Base class for the predefined ability sets. The constructor calls the virtual Initialize, where
 * a subclass defines its abilities one at a time. Each NewAbility, NewAbilityNoMechanic or
 * NewPassive call makes a new current ability and registers it in AbilityPool under prefix_udid.
 * The setters and properties after it then change that current ability. Initialize runs from the
 * base constructor, so it sees the subclass's field initializers but not its constructor body.
 */
using System;
using UnityEngine;



//define the pre define skillset 


public class CoreAbilitySet
{
	protected AbilityData 							ability;
	protected AbilityMechanic 						mechanic;
	
	/// <summary>
	/// Subclasses can change this default before creating abilities; each new ability copies it.
	/// </summary>
	protected Sonny.Element 						defaultElement = Sonny.Element.Physical;
	
	/// <summary>
	/// Becomes the start of each UDID; for example, prefix "G" with udid "Slash" gives "G_Slash".
	/// </summary>
	protected string                                prefix = "G";
	
	public CoreAbilitySet()
	{
		Initialize();
	}
	
	protected virtual void Initialize()
	{
		
	}
	
	private void CreateMechanic()
	{
		mechanic = new AbilityMechanic();
		// The mechanic is stored both here and on the ability, so Reaction and Condition edit the
		// current ability's mechanic.
		ability.mechanic = mechanic;
	}
	
	//create a new ability with no mechanic , reaction and no condition
	protected void NewAbilityNoMechanic(string name , string udid = "" , string iconName = "Skill0" , string iconDir = "")
	{
		ability = new AbilityData();
		ability.name = name;
		ability.icon = iconName;
		ability.UDID = prefix + "_" + udid;
		ability.element = defaultElement;
		
		KJSingleton<AbilityPool>.Singleton.abilityDataList.Add(ability);
		// Dictionary.Add throws on a UDID already registered, so each prefix and udid pair may be
		// used once across all sets.
		KJSingleton<AbilityPool>.Singleton.abilityDic.Add(ability.UDID , ability);
		
		// Cleared so mechanic-based setters cannot edit the previous ability. Reaction, Condition
		// and CreateReaction then throw NullReferenceException until NewAbility creates a
		// mechanic.
		mechanic = null;
	}
	//create a new ability with  mechanic , reaction and no condition
	protected void NewAbility(string name , string udid = "" , string iconName = "Skill0" , string iconDir = "")
	{
		NewAbilityNoMechanic(name,udid,iconName,iconDir);
		
		//ability don't need to qualify a condition ,but still need to create a mechanic to hold the reaction
		CreateMechanic();
	}

	protected void NewPassive(string name , string udid = "" , string buffId = "" , string iconName = "Skill0" , string iconDir = "")
	{
		NewAbilityNoMechanic(name,udid,iconName,iconDir);

		// Passives get no mechanic; they only record the buff UDID.
		ability.passiveBuffUDID = buffId;

	}
	
	
	protected void SetCDAndTarget( int cooldown = 0 , AbilityData.Target targetType = AbilityData.Target.Enemy )
	{
		ability.cooldownMax = cooldown;
		ability.targetType = targetType;
	}
	
	protected void SetAnimationType(AbilityData.AnimationType animationType )
	{
		ability.animationType = animationType;
	}
	
	protected AbilityReaction CreateReaction(AbilityReaction.Type type)
	{
		// Assigns the new reaction to the current mechanic and returns it so the caller can
		// configure it. This needs an ability made with NewAbility.
		return Reaction = AbilityReaction.GetNew( type );
	}
	
	
	
	
	/////////////////////////////////////////////////////////////////////////////
	///
	/// 						Getter , Setter Begin
	/// 
	/// /////////////////////////////////////////////////////////////////////////
	
	protected string    Description
	{
		set
		{
			ability.description = value;
		}
		
		get
		{
			return ability.description;
		}
		
	}
	
	protected string     ConditionDescription
	{
		set
		{
			ability.conditionDescription = value;
		}
		
		get
		{
			return ability.conditionDescription;
		}
	}
	
	protected AbilityReaction Reaction
	{
		set
		{
			mechanic.reaction = value;
		}
		
		get
		{
			return mechanic.reaction;
		}
	}
	
	protected AbilityCondition Condition
	{
		set
		{
			mechanic.condition = value;
		}
		
		get
		{
			return mechanic.condition;
		}
	}
	

	
	/////////////////////////////////////////////////////////////////////////////
	///
	/// 						Getter , Setter End
	/// 
	/// /////////////////////////////////////////////////////////////////////////
	
	
}
