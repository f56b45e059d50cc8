/*
 * Defines a Common card that adds a lot of ammunition while cutting damage and health and doubling
 * reload time. Details describes the card for display, and SetupCard writes four values through
 * SetValue onto the gun and stat modifiers it receives. Edits to one side do not carry over to the
 * other.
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
    public class allinonspray : SimpleCard
    {
        /// <summary>
        /// Each read yields a new CardDetails and a fresh rarity lookup.
        /// </summary>
        public override CardDetails Details => new CardDetails
        {
            Title = "all in on spray",
            Description = "yo",
            ModName = "calredor",
            Rarity = RarityLib.Utils.RarityUtils.GetRarity("Common"),
            Theme = CardThemeColor.CardThemeColorType.TechWhite,


            Art = Instance.GetArtFromUrl("sda"),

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
                    amount = "-90%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotLower // <<---- set significant amounts with this variable
                },
                new CardInfoStat()
                {
                    positive = false,
                    stat = "Health",
                    amount = "-20%",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                },
                new CardInfoStat()
                {
                    positive = true,
                    stat = "Ammunition",
                    amount = "+30",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                },
                new CardInfoStat()
                {
                    positive = false,
                    stat = "Reload Time",
                    amount = "+100%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotOf
                }
            }
        };
        /// <summary>
        /// Values are assigned, not combined with what the gun already holds.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            void SetValue(string stat, float value)
            {
                // Every call recreates this table, with lambdas that capture the method's gun and
                // statModifiers.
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

                // A key outside the table is ignored rather than reported.
                if (statSetters.ContainsKey(stat))
                {
                    statSetters[stat](value);
                }
            }

            // 0.1 read as a factor is the -90% damage shown.
            SetValue("damage", 0.1f);
            SetValue("health", 0.8f);
            // Assigns gun.ammo = 30, the +30 ammunition on the card; the float is cast to int.
            SetValue("ammo", 30f);
            // 2 on reload matches the +100% reload time line.
            SetValue("reload", 2f);
        }
    }
}
