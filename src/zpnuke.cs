/*
 * Builds a card whose setup writes 4 into the gun's damage field, 0.10 into the stat modifiers'
 * health field and -5 into the gun's ammo field. Details supplies the three matching display
 * lines. SetupCard applies the values by key from a table of setter delegates.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ModsPlus;
using RarityLib.Utils;
public class zpnuke : SimpleCard
{
    public override CardDetails Details
	{
		get
        {
            CardDetails c = new CardDetails();
            c.Title = "zp nuke";
            c.Description = "sam help me beat yharon - mk";
            c.ModName = "calredor";
            c.Rarity = RarityUtils.GetRarity("Common");
            c.Theme = CardThemeColor.CardThemeColorType.TechWhite;
            c.Art = DeckSmithUtil.Instance.GetArtFromUrl("is");
            c.Stats = new CardInfoStat[]
			{

				new CardInfoStat()
				{
					positive = true,
					stat = "Damage",
					amount = "+300%",
					simepleAmount = CardInfoStat.SimpleAmount.notAssigned
				},
				new CardInfoStat()
				{
					positive = false,
					stat = "Health",
					amount = "-90%",
					simepleAmount = CardInfoStat.SimpleAmount.notAssigned
				},
				new CardInfoStat()
				{
					positive = false,
					stat = "Ammunition",
					amount = "-5",
					simepleAmount = CardInfoStat.SimpleAmount.notAssigned
				}
				
			};
            return c;
        }
	}
	
	public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
	{
	
		

		Dictionary<string, Action<float>> statSetters = new Dictionary<string, Action<float>> {
			{"damage",(val) => gun.damage = val},
			{"health",(val) => statModifiers.health = val},
			{"reload",(val) => gun.reloadTime = val},
			{"ammo",(val) => gun.ammo = (int)val},
			{"projectiles",(val) => gun.numberOfProjectiles = Mathf.Max(1,(int)val)},
			{"bursts",(val) => gun.bursts =(int)val},
			{"timeBetweenBullets",(val) => gun.timeBetweenBullets = val},
			{"attackSpeed",(val) => gun.attackSpeed = val},
			{"bounces", (val) => gun.reflects = (int)val },
			{"bulletSpeed", (val) => gun.projectileSpeed = val }
		};
		// The calls run in order, but each touches a different field, so their order does not
		// change the result.
		statSetters["damage"](4);
		statSetters["health"](0.10f);
		// As with the other setters, ammo has no lower bound, and -5 is stored as -5 after the int
		// cast.
		statSetters["ammo"](-5);
		
	}
}
