using System;
using System.Collections.Generic;
using UnboundLib.Cards;
using UnityEngine;

namespace MyMod
{
    /// <summary>
    /// Maps each card class to the CardInfo built for it, so other code can look a card up by type.
    /// </summary>
    public static class CardRegistry
    {
        // Key is the Card Class Type, CardInfo is the card.
        private static Dictionary<Type, CardInfo> storedCardInfo = new Dictionary<Type, CardInfo>();

        /// <summary>
        /// Create a card
        /// </summary>
        /// <typeparam name="T">Your card class</typeparam>
        /// <param name="hidden">When true, the card is added to the hidden cards</param>
        public static void RegisterCard<T>(bool hidden = false) where T : UnboundLib.Cards.CustomCard
        {
            // The callback runs once the card has been built. Until then GetCard returns null for
            // this type.
            CustomCard.BuildCard<T>((CardInfo c) =>
            {
                // stores card to registry.
                StoreCard<T>(c);

                // if true, adds the card to the hidden cards.
                if(hidden==true)
                ModdingUtils.Utils.Cards.instance.AddHiddenCard(c);
            });
        }

        /// <summary>
        /// Stores a card using it's card class as it's keys
        /// </summary>
        /// <param name="card"></param>
        private static void StoreCard<T>(CardInfo card) where T : UnboundLib.Cards.CustomCard
        {
            // Dictionary.Add throws on a duplicate key, so registering the same class twice fails
            // inside the build callback.
            CardRegistry.storedCardInfo.Add(typeof(T), card);

        }

        /// <summary>
        /// Gets a registered card.
        /// usage: var somecard = CardRegistry.GetCard<MyTraits>()
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static CardInfo GetCard<T>() where T : UnboundLib.Cards.CustomCard
        {
            // Returns null for a type that was never registered or is not built yet. Callers must
            // check for null.
            if((CardRegistry.storedCardInfo.TryGetValue(typeof(T), out CardInfo card))){
                return card;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets a registered card
        /// usage: var somecard = CardRegistry.GetCard(typeof(TestBasicTrait)))
        /// </summary>
        /// <param name="T"></param>
        /// <returns></returns>
        public static CardInfo GetCard(Type T)
        {
            // Same lookup as the generic overload, for callers that only have a Type. A null Type
            // makes TryGetValue throw.
            if (CardRegistry.storedCardInfo.TryGetValue(T, out CardInfo card))
            {
                return card;
            }
            else
            {
                return null;
            }
        }
    }
}
