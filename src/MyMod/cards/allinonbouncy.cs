/*
 * Defines a Common card that adds many bounces at the cost of damage, health, one round of
 * ammunition and a slower reload. Details gives the card text and art. SetupCard pushes five
 * values through SetValue, whose table turns each name into a write on the gun or the stat
 * modifiers. The Stats lines and the SetValue calls appear in the same order, which makes them
 * easy to check against each other.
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
    public class allinonbouncy : SimpleCard
    {
        /// <summary>
        /// Returns a new CardDetails on each read.
        /// </summary>
        public override CardDetails Details => new CardDetails
        {
            Title = "all in on bouncy",
            Description = "cool",
            ModName = "calredor",
            Rarity = RarityLib.Utils.RarityUtils.GetRarity("Common"),
            Theme = CardThemeColor.CardThemeColorType.TechWhite,
           

            Art = Instance.GetArtFromUrl("file:///C:/Users/player/Downloads/pixil-frame-0%20(47).png"),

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
                    amount = "-70%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotLower // <<---- set significant amounts with this variable
                },

                new CardInfoStat()
                {
                    positive = false,
                    stat = "Ammunition",
                    amount = "-1",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                },

                new CardInfoStat()
                {
                    positive = true,
                    stat = "Bounces",
                    amount = "+20",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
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
                    positive = false,
                    stat = "Reload Time",
                    amount = "+70%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotOf
                }
            }
        };
        /// <summary>
        /// Five of the ten table entries are used here.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            void SetValue(string stat, float value)
            {
                // bounces maps to gun.reflects with an int cast, so a value of 20.9 would store
                // 20.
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

                // Names must match a key exactly, including case.
                if (statSetters.ContainsKey(stat))
                {
                    statSetters[stat](value);
                }
            }

            // 0.3 read as a factor matches the -70% damage shown.
            SetValue("damage", 0.3f);
            SetValue("ammo", -1f);
            // Sets reflects to 20, the +20 bounces on the card.
            SetValue("bounces", 20f);
            // 0.8 health and, next, 1.7 reload match the -20% and +70% lines when read as factors.
            SetValue("health", 0.8f);
            SetValue("reload", 1.7f);
        }
    }
}
