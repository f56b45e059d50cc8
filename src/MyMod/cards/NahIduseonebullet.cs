/*
 * Defines an Uncommon card that multiplies damage while cutting health and ammunition and
 * lengthening reload. Details returns the display data, built on each access. SetupCard makes four
 * SetValue calls that overwrite fields on the supplied gun and stat modifiers. The numbers in
 * SetupCard, not the Stats text, are what the card applies.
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
    public class NahIduseonebullet : SimpleCard
    {
        /// <summary>
        /// Rarity is looked up by the name Uncommon each time this property is read.
        /// </summary>
        public override CardDetails Details => new CardDetails
        {
            Title = "Nah Id use one bullet",
            Description = "idk lol",
            ModName = "calredor",
            Rarity = RarityLib.Utils.RarityUtils.GetRarity("Uncommon"),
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
                    positive = true,
                    stat = "Damage",
                    amount = "+150%",
                    simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf // <<---- set significant amounts with this variable
                },

                new CardInfoStat()
                {
                    positive = false,
                    stat = "Health",
                    amount = "-50%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotLower
                },
                new CardInfoStat()
                {
                    positive = false,
                    stat = "Reload Time",
                    amount = "+30%",
                    simepleAmount = CardInfoStat.SimpleAmount.Some
                },

                new CardInfoStat()
                {
                    positive = false,
                    stat = "Ammunition",
                    amount = "-15",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                }
            }
        };
        /// <summary>
        /// Fields not named in the calls at the end keep whatever value they already have.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            void SetValue(string stat, float value)
            {
                // Keys not called below, such as projectiles or bursts, sit unused in the table;
                // projectiles would clamp to at least 1, so 0 gives 1.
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

                // ContainsKey followed by the indexer makes two lookups; a missing key skips both
                // and does nothing.
                if (statSetters.ContainsKey(stat))
                {
                    statSetters[stat](value);
                }
            }

            // 2.5 read as a factor is the +150% damage on the card.
            SetValue("damage", 2.5f);
            SetValue("health", 0.5f);
            // 1.3 on reload time lines up with the +30% shown, which the card marks as a negative
            // line.
            SetValue("reload", 1.3f);
            // (int)-15f is -15, the ammunition loss shown.
            SetValue("ammo", -15f);
        }
    }
}
