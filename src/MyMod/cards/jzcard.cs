/*
 * Defines a Common card that doubles damage at a cost in health. Details supplies the card's
 * display data, and SetupCard writes two values, one to the gun and one to the stat modifiers,
 * through the local SetValue helper.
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
    public class jzcard : SimpleCard
    {
        /// <summary>
        /// Built fresh on every read of the property.
        /// </summary>
        public override CardDetails Details => new CardDetails
        {
            Title = "jz card",
            Description = "idk man it just says that",
            ModName = "calredor",
            Rarity = RarityLib.Utils.RarityUtils.GetRarity("Common"),
            Theme = CardThemeColor.CardThemeColorType.TechWhite,


            Art = Instance.GetArtFromUrl("idk"),

            // Set a list of stats. Stat and amount are just visual,
            // so who cares what you read, 
            // but the simepleAmount field is significant! 
            // that is what modifies it's outline colors.
            Stats = new CardInfoStat[]
            {
                new CardInfoStat()
                {
                    positive = true,
                    stat = "Damage",
                    amount = "+100%",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned // <<---- set significant amounts with this variable
                },

                new CardInfoStat()
                {
                    positive = false,
                    stat = "Health",
                    amount = "-31%",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                }
            }
        };
        /// <summary>
        /// Leaves every gun field other than damage untouched.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            void SetValue(string stat, float value)
            {
                // Maps lowercase names to setters; the lambdas close over gun and statModifiers
                // from the enclosing method.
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

                // Without this check the indexer would throw for an unknown name.
                if (statSetters.ContainsKey(stat))
                {
                    statSetters[stat](value);
                }
            }

            // 2 read as a factor is the +100% damage shown.
            SetValue("damage", 2f);
            // 0.7 goes to statModifiers.health, the health cost listed on the card.
            SetValue("health", 0.7f);
        }
    }
}
