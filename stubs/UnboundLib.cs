// Small replacement for the card-building library: CustomCard builds a card on its own
// GameObject, and CardManager holds the game's card pool.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnboundLib.Cards
{
    public abstract class CustomCard : MonoBehaviour
    {
        public virtual void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
        }

        public abstract string GetTitle();
        public abstract string GetDescription();
        public abstract string GetModName();
        public abstract CardInfo.Rarity GetRarity();
        public abstract CardThemeColor.CardThemeColorType GetTheme();
        public abstract GameObject GetCardArt();
        public abstract CardInfoStat[] GetStats();

        /// <summary>
        /// Builds the card T, adds it to the card pool and hands it to the callback, all before returning.
        /// </summary>
        public static void BuildCard<T>(Action<CardInfo> callback) where T : CustomCard
        {
            GameObject cardObject = new GameObject(typeof(T).Name);
            CardInfo cardInfo = cardObject.AddComponent<CardInfo>();
            Gun gun = cardObject.AddComponent<Gun>();
            ApplyCardStats cardStats = cardObject.AddComponent<ApplyCardStats>();
            CharacterStatModifiers statModifiers = cardObject.AddComponent<CharacterStatModifiers>();
            Block block = cardObject.AddComponent<Block>();
            T card = cardObject.AddComponent<T>();

            card.SetupCard(cardInfo, gun, cardStats, statModifiers, block);
            cardInfo.cardName = card.GetTitle();
            cardInfo.cardDescription = card.GetDescription();
            cardInfo.modName = card.GetModName();
            cardInfo.rarity = card.GetRarity();
            cardInfo.colorTheme = card.GetTheme();
            cardInfo.cardArt = card.GetCardArt();
            cardInfo.cardStats = card.GetStats();

            Utils.CardManager.cards.Add(cardInfo);
            callback(cardInfo);
        }
    }
}

namespace UnboundLib.Utils
{
    public static class CardManager
    {
        public static readonly List<CardInfo> cards = new List<CardInfo>();
    }
}
