// Stand-in for the card game itself (not rebuilt): the card and the templates that a card's
// SetupCard writes into, as plain components with public fields. The multipliers start at 1
// and the counts at 0.
using UnityEngine;

public class CardInfo : MonoBehaviour
{
    public enum Rarity
    {
        Common,
        Uncommon,
        Rare
    }

    public string cardName;
    public string cardDescription;
    public string modName;
    public Rarity rarity;
    public CardThemeColor.CardThemeColorType colorTheme;
    public GameObject cardArt;
    public CardInfoStat[] cardStats;
}

public class Gun : MonoBehaviour
{
    public float damage = 1f;
    public float reloadTime = 1f;
    public int ammo;
    public int numberOfProjectiles;
    public int bursts;
    public float timeBetweenBullets;
    public float attackSpeed = 1f;
    public int reflects;
    public float projectileSpeed = 1f;
}

public class CharacterStatModifiers : MonoBehaviour
{
    public float health = 1f;
}

public class ApplyCardStats : MonoBehaviour
{
}

public class Block : MonoBehaviour
{
}

public class CardInfoStat
{
    public enum SimpleAmount
    {
        notAssigned,
        aLotLower,
        lower,
        slightlyLower,
        slightlySmaller,
        Some,
        aLotOf,
        aHugeAmountOf
    }

    public bool positive;
    public string stat;
    public string amount;
    public SimpleAmount simepleAmount;
}

public class CardThemeColor
{
    public enum CardThemeColorType
    {
        TechWhite
    }
}
