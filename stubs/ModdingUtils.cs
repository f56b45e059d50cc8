// Small replacement for the utility library's hidden cards: a hidden card leaves the game's
// card pool and is kept apart.
using System.Collections.Generic;
using UnboundLib.Utils;

namespace ModdingUtils.Utils
{
    public class Cards
    {
        public static readonly Cards instance = new Cards();

        public readonly List<CardInfo> hiddenCards = new List<CardInfo>();

        public void AddHiddenCard(CardInfo card)
        {
            CardManager.cards.Remove(card);
            hiddenCards.Add(card);
        }
    }
}
