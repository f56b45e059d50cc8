/*
 * Defines a Common card that halves damage, doubles health and sets burst fire with a delay
 * between shots. Details returns the display data, and SetupCard sends four name-value pairs
 * through SetValue, which maps each name to a field on the gun or the stat modifiers.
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
    public class declypsed : SimpleCard
    {
        /// <summary>
        /// Recomputed on every access because of the expression body.
        /// </summary>
        public override CardDetails Details => new CardDetails
        {
            Title = "declypsed",
            Description = "dude I thought jz card was enough.",
            ModName = "calredor",
            Rarity = RarityLib.Utils.RarityUtils.GetRarity("Common"),
            Theme = CardThemeColor.CardThemeColorType.TechWhite,


            Art = Instance.GetArtFromUrl("woah"),

            // Set a list of stats. Stat and amount are just visual,
            // so who cares what you read, 
            // but the simepleAmount field is significant! 
            // that is what modifies it's outline colors.
            Stats = new CardInfoStat[]
            {
                new CardInfoStat()
                {
                    positive = false,
                    stat = "Damage",
                    amount = "-50%",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned // <<---- set significant amounts with this variable
                },

                new CardInfoStat()
                {
                    positive = true,
                    stat = "Health",
                    amount = "+100%",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                },
                new CardInfoStat()
                {
                    positive = true,
                    stat = "Bursts",
                    amount = "+3",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                },

                new CardInfoStat()
                {
                    positive = true,
                    stat = "Time Between Bullets",
                    amount = "+2 seconds",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                }
            }
        };
        /// <summary>
        /// Only damage, health, bursts and timeBetweenBullets are written here.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            void SetValue(string stat, float value)
            {
                // bursts is cast to int and timeBetweenBullets is stored as a float, so 3f becomes
                // 3 and 2f stays 2.0.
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

                // Unmatched names are skipped with no exception.
                if (statSetters.ContainsKey(stat))
                {
                    statSetters[stat](value);
                }
            }

            // 0.5 damage and, next, 2 health read as factors give the -50% and +100% shown.
            SetValue("damage", 0.5f);
            SetValue("health", 2f);
            // The int cast turns 3f into 3, the +3 bursts on the card.
            SetValue("bursts", 3f);
            // 2 is assigned directly, matching the "+2 seconds" text.
            SetValue("timeBetweenBullets", 2f);
        }
    }
}
