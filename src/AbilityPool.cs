/*
 * Builds the shared ability catalogue. OnInitialize creates an empty list and then constructs each
 * ability set only for its side effects, since nothing keeps the set objects. Sets built on
 * CoreAbilitySet register each ability into both abilityDataList and abilityDic as they are
 * constructed.
 */
using System.Collections.Generic;
using UnityEngine;



public class AbilityPool : KJSingleton<AbilityPool>
{
	public List<AbilityData>			abilityDataList;	
	AbilityData 						abilityData;
	
	public Dictionary <string , AbilityData>    abilityDic = new Dictionary<string , AbilityData>();
	
	protected override void OnInitialize()
	{
		// The list must exist before the sets below are built, because they add to it; abilityDic
		// already exists from its field initializer.
		abilityDataList  	= new List<AbilityData>();
		
		new Physical_AbilitySet();
		new Fire_AbilitySet();
		new Frost_AbilitySet();
		new Nature_AbilitySet();
		new Lighting_AbilitySet();
		new Shadow_AbilitySet();
		new Ally_AbilitySet();
		
		new General_Enemy_AbilitySet();//generic enemy skill , not element based

		// Construction order decides the order of entries in abilityDataList.
		new Enemy_Ability_ZPCI();
		new Enemy_Ability_Zone2();
		new Enemy_Ability_Zone3();
		new Enemy_Ability_Zone4();
		new Enemy_Ability_Zone5();
		new Enemy_Ability_Zone6();
		new Enemy_Ability_Zone7();
		new Enemy_Ability_Zone9();
	}
	
	private AbilityMechanic CreateMechanic()
	{
		return new AbilityMechanic();
	}
	
	private void CreateNewAbility( string name , string udid = "" , string iconName = "Skill0")
	{
		abilityData = new AbilityData();
		abilityData.name = name;
		abilityData.icon = iconName;
		abilityData.UDID = udid;
		
		abilityDataList.Add( abilityData );
		// Dictionary.Add throws if the UDID is already present, so two calls that both keep the
		// default empty udid would collide.
		abilityDic.Add(udid , abilityData);
	}
	
	
	
}
