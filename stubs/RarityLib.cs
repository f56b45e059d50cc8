// Small replacement for the rarity library: looks a rarity up by its name.
using System;

namespace RarityLib.Utils
{
    public static class RarityUtils
    {
        public static CardInfo.Rarity GetRarity(string name) => Enum.Parse<CardInfo.Rarity>(name);
    }
}
