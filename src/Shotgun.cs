/*
 * Builds a card whose setup writes four gun fields: bursts 20, ammo 10, damage 0.10 and
 * timeBetweenBullets 4. The Details getter describes the same four stats for display. SetupCard
 * applies them through a table of setter delegates keyed by name, the same pattern the other cards
 * use.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ModsPlus;
using RarityLib.Utils;
public class Shotgun : SimpleCard
{
    public override CardDetails Details
	{
		get
        {
            CardDetails c = new CardDetails();
            c.Title = "Shotgun";
            c.Description = "woah";
            c.ModName = "calredor";
            c.Rarity = RarityUtils.GetRarity("Common");
            c.Theme = CardThemeColor.CardThemeColorType.TechWhite;
            c.Art = DeckSmithUtil.Instance.GetArtFromUrl("idk");
            // The amounts are free-form strings, so units such as seconds or percent are only
            // shown and never parsed.
            c.Stats = new CardInfoStat[]
			{

				new CardInfoStat()
				{
					positive = true,
					stat = "Bursts",
					amount = "+20",
					simepleAmount = CardInfoStat.SimpleAmount.notAssigned
				},
				new CardInfoStat()
				{
					positive = true,
					stat = "Ammunition",
					amount = "+10",
					simepleAmount = CardInfoStat.SimpleAmount.notAssigned
				},
				new CardInfoStat()
				{
					positive = false,
					stat = "Damage",
					amount = "-90%",
					simepleAmount = CardInfoStat.SimpleAmount.notAssigned
				},
				new CardInfoStat()
				{
                    positive = true,
					stat = "Time Between Bullets",
					amount = "+4 seconds",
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
		// The integer arguments convert implicitly to float for Action<float>, and the bursts and
		// ammo setters cast back to int, so 20 and 10 arrive unchanged; a fractional value such as
		// 20.7 would truncate to 20.
		statSetters["bursts"](20);
		statSetters["ammo"](10);
		statSetters["damage"](0.10f);
		// The int 4 becomes 4f and is stored as-is in timeBetweenBullets, with no conversion
		// between units.
		statSetters["timeBetweenBullets"](4);
		
	}
}
