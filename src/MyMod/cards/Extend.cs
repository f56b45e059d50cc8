/*
 * Defines a Common card that raises both damage and health. Details provides the card's display
 * data, and SetupCard applies the two values through a local name-to-setter table, leaving every
 * other gun field alone.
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
    public class Extend: SimpleCard
    {
        /// <summary>
        /// Built anew on each read; the rarity comes from RarityLib by the name Common.
        /// </summary>
        public override CardDetails Details => new CardDetails
        {
            Title = "Extend",
            Description = "idk its funy",
            ModName = "calredor",
            Rarity = RarityLib.Utils.RarityUtils.GetRarity("Common"),
            Theme = CardThemeColor.CardThemeColorType.TechWhite,


            Art = Instance.GetArtFromUrl("https://www.downloadclipart.net/large/46067-up-arrow-clipart.png"),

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
                    amount = "+30%",
                    simepleAmount = CardInfoStat.SimpleAmount.Some// <<---- set significant amounts with this variable
                },

                new CardInfoStat()
                {
                    positive = true,
                    stat = "Health",
                    amount = "+30%",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                }
            }
        };
        /// <summary>
        /// Only the damage and health entries of the table below are used by this card.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Each call builds the whole ten-entry table, then runs the one setter whose key
            // equals stat.
            void SetValue(string stat, float value)
            {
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

                // Guards the indexer, which would throw KeyNotFoundException for a name missing
                // from the table.
                if (statSetters.ContainsKey(stat))
                {
                    statSetters[stat](value);
                }
            }

            // 1.3 is the +30% shown on the card for both damage and health, read as a factor.
            SetValue("damage", 1.3f);
            // Goes to statModifiers.health, not to the gun.
            SetValue("health", 1.3f);
        }
    }
}
