/*
 * Builds a card whose setup writes 0.2 into the gun's reloadTime field, paired with a single
 * Reload Time stat line for display.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ModsPlus;
using RarityLib.Utils;
public class Quickreload : SimpleCard
{
    public override CardDetails Details
	{
		get
        {
            CardDetails c = new CardDetails();
            c.Title = "Quick reload";
            c.Description = "not much to say";
            c.ModName = "calredor";
            c.Rarity = RarityUtils.GetRarity("Common");
            c.Theme = CardThemeColor.CardThemeColorType.TechWhite;
            c.Art = DeckSmithUtil.Instance.GetArtFromUrl("s");
            // Only one stat line is listed, matching the single setter that SetupCard calls.
            c.Stats = new CardInfoStat[]
			{
				new CardInfoStat()
				{
					positive = true,
					stat = "Reload Time",
					amount = "-80%",
					simepleAmount = CardInfoStat.SimpleAmount.notAssigned
				}

				
				
			};
            return c;
        }
	}
	
	public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
	{
	
		

		// Each lambda assigns its argument straight into the field rather than scaling the current
		// value, so the 0.2 below replaces whatever reloadTime the gun object held.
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
		// Of the ten setters only reload is invoked; the rest are built and then discarded when
		// the method returns.
		statSetters["reload"](0.2f);
		
	}
}
