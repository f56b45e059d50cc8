/*
 * Builds a card whose setup writes 0.8 into the gun's damage field, 0.8 into the stat modifiers'
 * health field and 0.1 into the gun's attackSpeed field. The Details getter supplies the title,
 * rarity, theme, art and the three stat lines players see. SetupCard applies the values through a
 * table of setter delegates keyed by name.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ModsPlus;
using RarityLib.Utils;
public class QuickBullet : SimpleCard
{
    public override CardDetails Details
	{
		get
        {
            CardDetails c = new CardDetails();
            c.Title = "QuickBullet";
            c.Description = "guess";
            c.ModName = "calredor";
            c.Rarity = RarityUtils.GetRarity("Common");
            c.Theme = CardThemeColor.CardThemeColorType.TechWhite;
            c.Art = DeckSmithUtil.Instance.GetArtFromUrl("idk");
            // These stat lines are only text, and SetupCard never reads them, so a change on one
            // side has to be made on the other by hand.
            c.Stats = new CardInfoStat[]
			{
				new CardInfoStat()
				{
					positive = false,
					stat = "Damage",
					amount = "-20%",
					simepleAmount = CardInfoStat.SimpleAmount.slightlyLower
				},
				new CardInfoStat()
				{
					positive = false,
					stat = "Health",
					amount = "-20%",
					simepleAmount = CardInfoStat.SimpleAmount.slightlyLower
				},
				new CardInfoStat()
				{
					positive = true,
					stat = "Attack Speed",
					amount = "-90%",
					simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf
				}
			};
            return c;
        }
	}
	
	public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
	{
	
		

		// Each lambda captures the gun and statModifiers passed to this call, so the table is
		// rebuilt on every setup and only the keys invoked below take effect; a key not in the
		// table throws KeyNotFoundException.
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
		statSetters["damage"](0.8f);
		statSetters["health"](0.8f);
		statSetters["attackSpeed"](0.1f);
	}
}
