// Small replacement for the card library whose SimpleCard describes a card with one CardDetails.
using UnboundLib.Cards;
using UnityEngine;

namespace ModsPlus
{
    public class CardDetails
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public string ModName { get; set; }
        public CardInfo.Rarity Rarity { get; set; }
        public CardThemeColor.CardThemeColorType Theme { get; set; }
        public GameObject Art { get; set; }
        public CardInfoStat[] Stats { get; set; }
    }

    public abstract class SimpleCard : CustomCard
    {
        public abstract CardDetails Details { get; }

        public override string GetTitle() => Details.Title;
        public override string GetDescription() => Details.Description;
        public override string GetModName() => Details.ModName;
        public override CardInfo.Rarity GetRarity() => Details.Rarity;
        public override CardThemeColor.CardThemeColorType GetTheme() => Details.Theme;
        public override GameObject GetCardArt() => Details.Art;
        public override CardInfoStat[] GetStats() => Details.Stats;
    }
}
