/*
 * Builds a card whose setup writes 5 into the gun's numberOfProjectiles field and -30 into its
 * ammo field, alongside two matching stat lines for display.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ModsPlus;
using RarityLib.Utils;
public class oneshotmultipleprojectiles : SimpleCard
{
    public override CardDetails Details
	{
		get
        {
            // A new CardDetails is built on every read of Details, so nothing is cached between
            // calls.
            CardDetails c = new CardDetails();
            c.Title = "one shot multiple projectiles";
            c.Description = "sasd";
            c.ModName = "calredor";
            c.Rarity = RarityUtils.GetRarity("Common");
            c.Theme = CardThemeColor.CardThemeColorType.TechWhite;
            c.Art = DeckSmithUtil.Instance.GetArtFromUrl("SAD");
            c.Stats = new CardInfoStat[]
			{
				new CardInfoStat()
				{
					positive = true,
					stat = "Projectiles",
					amount = "+5",
					simepleAmount = CardInfoStat.SimpleAmount.notAssigned
				},
				new CardInfoStat()
				{
					positive = false,
					stat = "Ammunition",
					amount = "-30",
					simepleAmount = CardInfoStat.SimpleAmount.notAssigned
				}

				
			};
            return c;
        }
	}
	
	public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
	{
	
		

		// The projectiles setter truncates and then clamps with Mathf.Max, so any value below 1
		// becomes 1: 5 stays 5, while 0.5 truncates to 0 and is raised to 1.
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
		statSetters["projectiles"](5);
		// The ammo setter has no clamp, so -30 is cast to int and stored as -30.
		statSetters["ammo"](-30);
		
	}
}
