/*
 * Defines a card whose text lists a large damage gain paid for with slower attacks, less
 * ammunition and slower bullets. Details builds the card's title, rarity, art and displayed stats.
 * SetupCard writes the real numbers onto the gun and stat modifiers it is given, through the local
 * SetValue helper. The two halves are independent, so changing one number means editing both the
 * Stats entry and the matching SetValue call.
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
    public class CursedTechniqueHollowPurple : SimpleCard
    {
        /// <summary>
        /// Expression-bodied, so each read builds a new CardDetails and looks up the Uncommon
        /// rarity by name again.
        /// </summary>
        public override CardDetails Details => new CardDetails
        {
            Title = "Cursed Technique Hollow Purple",
            Description = "death",
            ModName = "calredor",
            Rarity = RarityLib.Utils.RarityUtils.GetRarity("Uncommon"),
            Theme = CardThemeColor.CardThemeColorType.TechWhite,


            Art = Instance.GetArtFromUrl("https://static.wikia.nocookie.net/fortnite/images/e/ee/Hollow_Purple_-_Item_-_Fortnite.png/revision/latest?cb=20230808102046"),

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
                    amount = "+1900%",
                    simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf // <<---- set significant amounts with this variable
                },

                new CardInfoStat()
                {
                    positive = false,
                    stat = "Attack Speed",
                    amount = "-70%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotLower
                },
                new CardInfoStat()
                {
                    positive = true,
                    stat = "Reload Time",
                    amount = "-70%",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                },

                new CardInfoStat()
                {
                    positive = false,
                    stat = "Ammunition",
                    amount = "-30",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                },

                new CardInfoStat()
                {
                    positive = false,
                    stat = "Bullet Speed",
                    amount = "-50%",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                }
                
            }
        };
        /// <summary>
        /// Each SetValue call overwrites one field with the given number; nothing here reads the
        /// old value.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            void SetValue(string stat, float value)
            {
                // The table is rebuilt on every call, and its lambdas capture gun and
                // statModifiers from SetupCard. Keys are matched case-sensitively.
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

                // An unknown key, such as "Damage" with a capital letter, does nothing and raises
                // no error.
                if (statSetters.ContainsKey(stat))
                {
                    statSetters[stat](value);
                }
            }

            // Read as a factor, 20 matches the +1900% shown, since 20 is 19 times more than 1.
            SetValue("damage", 20f);
            // 0.3 for attack speed and reload, and 0.5 for bullet speed below, match the -70% and
            // -50% text when read as factors.
            SetValue("attackSpeed", 0.3f);
            SetValue("reload", 0.3f);
            // The ammo setter casts to int, so -30f becomes -30, matching the -30 shown; a
            // fractional value would be truncated toward zero.
            SetValue("ammo", -30f);
            SetValue("bulletSpeed", 0.5f);
        }
    }
}
