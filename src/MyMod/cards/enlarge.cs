/*
 * Defines an Uncommon card that doubles health, lowers damage and shortens reload. Details
 * supplies display text, rarity and art, and SetupCard applies three values through the local
 * SetValue table onto the gun and statModifiers passed to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ModsPlus;
using UnityEngine;
using RarityLib.Utils;
using DeckSmithUtil;

namespace MyMod.cards
{
    public class enlarge : SimpleCard
    {
        /// <summary>
        /// A new CardDetails, with its Uncommon rarity looked up by name, is built on each read.
        /// </summary>
        public override CardDetails Details => new CardDetails
        {
            Title = "enlarge",
            Description = "idk",
            ModName = "calredor",
            Rarity = RarityLib.Utils.RarityUtils.GetRarity("Uncommon"),
            Theme = CardThemeColor.CardThemeColorType.TechWhite,


            Art = Instance.GetArtFromUrl("dosentexist"),

            // Set a list of stats. Stat and amount are just visual,
            // so who cares what you read, 
            // but the simepleAmount field is significant! 
            // that is what modifies it's outline colors.
            Stats = new CardInfoStat[]
            {
                new CardInfoStat()
                {
                    positive = true,
                    stat = "Health",
                    amount = "+100%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotOf // <<---- set significant amounts with this variable
                },

                new CardInfoStat()
                {
                    positive = false,
                    stat = "Damage",
                    amount = "-31%",
                    simepleAmount = CardInfoStat.SimpleAmount.lower
                },
                new CardInfoStat()
                {
                    positive = true,
                    stat = "Reload Time",
                    amount = "-40%",
                    simepleAmount = CardInfoStat.SimpleAmount.lower
                }
            }
        };
        /// <summary>
        /// Health goes to statModifiers; damage and reload go to the gun.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            void SetValue(string stat, float value)
            {
                // The full table is built on every SetValue call even though only three keys are
                // used; entries it does not hit change nothing.
                var statSetters = new Dictionary<string, Action<float>>
                {
                    { "damage", val => gun.damage = val },
                    { "health", val => statModifiers.health = val },
                    { "reload", val => gun.reloadTime = val },
                    { "ammo", val => gun.ammo = (int)val },
                    { "projectiles", val => gun.numberOfProjectiles = Mathf.Max(1, (int)val) },
                    { "bursts", val => gun.bursts = (int)val },
                    { "timeBetweenBullets", val => gun.timeBetweenBullets = val },
                    { "attackSpeed", val => gun.attackSpeed = val },
                    { "bounces", val => gun.reflects = (int)val },
                    { "bulletSpeed", val => gun.projectileSpeed = val },
                };

                // Skips names that are not keys, so a typo fails silently.
                if (statSetters.ContainsKey(stat))
                {
                    statSetters[stat](value);
                }
            }

            // 2 read as a factor matches the +100% health shown.
            SetValue("health", 2f);
            SetValue("damage", 0.7f);
            // 0.6 matches the -40% reload time line.
            SetValue("reload", 0.6f);
        }
    }
}
