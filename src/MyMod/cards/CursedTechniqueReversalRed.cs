/*
 * Defines an Uncommon card that trades half the health and some ammunition for much more damage,
 * bullet speed and attack speed. Details supplies the displayed title, rarity, art and stat lines.
 * SetupCard assigns the actual values to the gun and character stat modifiers passed in. Only
 * SetupCard changes gameplay, so its numbers and the Stats text must be kept in step by hand.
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
    public class CursedTechniqueReversalRed : SimpleCard
    {
        /// <summary>
        /// A new CardDetails is created on every access of this property.
        /// </summary>
        public override CardDetails Details => new CardDetails
        {
            Title = "Cursed Technique Reversal Red",
            Description = "Idk",
            ModName = "calredor",
            Rarity = RarityLib.Utils.RarityUtils.GetRarity("Uncommon"),
            Theme = CardThemeColor.CardThemeColorType.TechWhite,


            Art = Instance.GetArtFromUrl("sad"),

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
                    amount = "+900%",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned // <<---- set significant amounts with this variable
                },

                new CardInfoStat()
                {
                    positive = true,
                    stat = "Bullet Speed",
                    amount = "+2900%",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                },
                new CardInfoStat()
                {
                    positive = true,
                    stat = "Attack Speed",
                    amount = "+100%",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                },

                new CardInfoStat()
                {
                    positive = false,
                    stat = "Health",
                    amount = "-50%",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                },

                new CardInfoStat()
                {
                    positive = false,
                    stat = "Ammunition",
                    amount = "-10",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                }

            }
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Looks the name up in a freshly built table of setters; the lambdas write straight
            // into the gun and statModifiers objects passed to SetupCard.
            void SetValue(string stat, float value)
            {
                // projectiles is clamped to at least 1 after truncation, so 0.5 gives 1 and 2.9
                // gives 2; this card does not use it.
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

                // Names are case-sensitive, so a misspelled key is silently skipped.
                if (statSetters.ContainsKey(stat))
                {
                    statSetters[stat](value);
                }
            }

            // Taken as factors, 10 reads as +900% and, next, 30 as +2900%, which is what the card
            // text shows.
            SetValue("damage", 10f);
            SetValue("bulletSpeed", 30f);
            SetValue("attackSpeed", 2f);
            // The only setter here that writes to statModifiers rather than gun; 0.5 matches the
            // -50% health shown.
            SetValue("health", 0.5f);
            // The int cast gives -10, the ammunition change shown on the card.
            SetValue("ammo", -10f);
        }
    }
}
