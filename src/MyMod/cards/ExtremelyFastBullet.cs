/*
 * Defines a Common card that greatly raises bullet speed at a small cost in damage. Details holds
 * the display text, rarity and art. SetupCard sets the two numbers on the gun through the local
 * SetValue helper, whose table maps names to field writes.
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
    public class ExtremelyFastBullet : SimpleCard
    {
        /// <summary>
        /// Each access returns a fresh CardDetails.
        /// </summary>
        public override CardDetails Details => new CardDetails
        {
            Title = "Extremely Fast Bullet",
            Description = "woah thats really fast",
            ModName = "calredor",
            Rarity = RarityLib.Utils.RarityUtils.GetRarity("Common"),
            Theme = CardThemeColor.CardThemeColorType.TechWhite,


            Art = Instance.GetArtFromUrl("sadasd"),

            // Set a list of stats. Stat and amount are just visual,
            // so who cares what you read, 
            // but the simepleAmount field is significant! 
            // that is what modifies it's outline colors.
            Stats = new CardInfoStat[]
            {
                new CardInfoStat()
                {
                    positive = true,
                    stat = "Bullet Speed",
                    amount = "+300%",
                    simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf // <<---- set significant amounts with this variable
                },

                new CardInfoStat()
                {
                    positive = false,
                    stat = "Damage",
                    amount = "-20%",
                    simepleAmount = CardInfoStat.SimpleAmount.slightlySmaller
                }
            }
        };
        /// <summary>
        /// Sets gun.projectileSpeed and gun.damage; other gun fields and statModifiers are left as
        /// they are.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            void SetValue(string stat, float value)
            {
                // bulletSpeed writes gun.projectileSpeed and bounces writes gun.reflects, so keys
                // and field names differ; integer fields get the float truncated toward zero.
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

                // An unmatched name falls through without effect.
                if (statSetters.ContainsKey(stat))
                {
                    statSetters[stat](value);
                }
            }

            // 4 equals the +300% shown when read as a factor, since 4 is three times more than 1.
            SetValue("bulletSpeed", 4f);
            // 0.8 matches the -20% damage text.
            SetValue("damage", 0.8f);
        }
    }
}
