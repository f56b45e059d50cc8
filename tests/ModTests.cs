/*
 * Checks the cards that loading the mod registers. A static constructor loads the plugin once, and
 * every test then reads the same static registry and card pool. One theory compares each card's
 * name, rarity and template values with the defaults of fresh templates plus that card's own
 * changes. Other tests check that the generic and Type lookups agree, that registering a class
 * twice throws and keeps the first card, and that a hidden card leaves the pool.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using ModsPlus;
using MyMod;
using MyMod.cards;
using UnboundLib.Utils;
using UnityEngine;
using Xunit;

public class ModTests
{
    // The registry is static: the plugin is loaded once, as the loader does, for every test.
    static ModTests()
    {
        new GameObject("BepInEx").AddComponent<calredorPlugin>();
    }

    /// <summary>
    /// Only the hidden-card test registers this class. Each read of Details builds a new
    /// CardDetails, so every field apart from the title keeps its default, such as a Common rarity
    /// and null art.
    /// </summary>
    private class HiddenCard : SimpleCard
    {
        public override CardDetails Details => new CardDetails { Title = "hidden" };
    }

    /// <summary>
    /// No code here registers this class, so both lookups must give null for it.
    /// </summary>
    private class NeverRegisteredCard : SimpleCard
    {
        public override CardDetails Details => new CardDetails();
    }

    // Every template value that a card's SetupCard can write.
    private static Dictionary<string, float> Values(Gun gun, CharacterStatModifiers statModifiers)
    {
        // Ints widen to float, so all ten fields fit one dictionary, and Assert.Equal compares it
        // key by key.
        return new Dictionary<string, float>
        {
            ["damage"] = gun.damage, ["reloadTime"] = gun.reloadTime, ["ammo"] = gun.ammo,
            ["numberOfProjectiles"] = gun.numberOfProjectiles, ["bursts"] = gun.bursts,
            ["timeBetweenBullets"] = gun.timeBetweenBullets, ["attackSpeed"] = gun.attackSpeed,
            ["reflects"] = gun.reflects, ["projectileSpeed"] = gun.projectileSpeed, ["health"] = statModifiers.health,
        };
    }

    /// <summary>
    /// Written lists only the fields the card changes, as name=value pairs split by single spaces.
    /// Each field not listed must keep its template default.
    /// </summary>
    [Theory]
    [InlineData(typeof(Extend), "Extend", CardInfo.Rarity.Common, "damage=1.3 health=1.3")]
    [InlineData(typeof(allinonbouncy), "all in on bouncy", CardInfo.Rarity.Common, "damage=0.3 ammo=-1 reflects=20 health=0.8 reloadTime=1.7")]
    [InlineData(typeof(NahIduseonebullet), "Nah Id use one bullet", CardInfo.Rarity.Uncommon, "damage=2.5 health=0.5 reloadTime=1.3 ammo=-15")]
    [InlineData(typeof(enlarge), "enlarge", CardInfo.Rarity.Uncommon, "health=2 damage=0.7 reloadTime=0.6")]
    [InlineData(typeof(QuickBullet), "QuickBullet", CardInfo.Rarity.Common, "damage=0.8 health=0.8 attackSpeed=0.1")]
    [InlineData(typeof(CursedTechniqueHollowPurple), "Cursed Technique Hollow Purple", CardInfo.Rarity.Uncommon, "damage=20 attackSpeed=0.3 reloadTime=0.3 ammo=-30 projectileSpeed=0.5")]
    [InlineData(typeof(ExtremelyFastBullet), "Extremely Fast Bullet", CardInfo.Rarity.Common, "projectileSpeed=4 damage=0.8")]
    [InlineData(typeof(allinonspray), "all in on spray", CardInfo.Rarity.Common, "damage=0.1 health=0.8 ammo=30 reloadTime=2")]
    [InlineData(typeof(Shotgun), "Shotgun", CardInfo.Rarity.Common, "bursts=20 ammo=10 damage=0.1 timeBetweenBullets=4")]
    [InlineData(typeof(jzcard), "jz card", CardInfo.Rarity.Common, "damage=2 health=0.7")]
    [InlineData(typeof(declypsed), "declypsed", CardInfo.Rarity.Common, "damage=0.5 health=2 bursts=3 timeBetweenBullets=2")]
    [InlineData(typeof(zpnuke), "zp nuke", CardInfo.Rarity.Common, "damage=4 health=0.1 ammo=-5")]
    [InlineData(typeof(oneshotmultipleprojectiles), "one shot multiple projectiles", CardInfo.Rarity.Common, "numberOfProjectiles=5 ammo=-30")]
    [InlineData(typeof(CursedTechniqueReversalRed), "Cursed Technique Reversal Red", CardInfo.Rarity.Uncommon, "damage=10 projectileSpeed=30 attackSpeed=2 health=0.5 ammo=-10")]
    [InlineData(typeof(Quickreload), "Quick reload", CardInfo.Rarity.Common, "reloadTime=0.2")]
    public void LoadingTheModBuildsEveryCard(Type cardClass, string title, CardInfo.Rarity rarity, string written)
    {
        // This card was built when the static constructor loaded the plugin, not here.
        CardInfo card = CardRegistry.GetCard(cardClass);

        // Fresh components on a separate object give the untouched defaults, for example damage 1
        // and ammo 0, as the base for expected.
        GameObject templates = new GameObject("untouched templates");
        Dictionary<string, float> expected = Values(templates.AddComponent<Gun>(), templates.AddComponent<CharacterStatModifiers>());
        foreach (string pair in written.Split(' '))
        {
            // With "ammo=-15", parts is ["ammo", "-15"], so the default 0 becomes -15.
            string[] parts = pair.Split('=');
            // The invariant culture keeps "1.3" read as 1.3 on machines whose culture uses a
            // decimal comma.
            expected[parts[0]] = float.Parse(parts[1], CultureInfo.InvariantCulture);
        }
        Assert.Equal(title, card.cardName);
        Assert.Equal(rarity, card.rarity);
        // Floats compare exactly, so each value on the card must equal the parsed literal.
        Assert.Equal(expected, Values(card.GetComponent<Gun>(), card.GetComponent<CharacterStatModifiers>()));
    }

    [Fact]
    public void BothLookupsGiveTheSameCardOrNullForAnUnregisteredClass()
    {
        // Assert.Same checks reference identity, so both lookups must return the very same
        // CardInfo object.
        Assert.Same(CardRegistry.GetCard<Shotgun>(), CardRegistry.GetCard(typeof(Shotgun)));
        Assert.Null(CardRegistry.GetCard<NeverRegisteredCard>());
        Assert.Null(CardRegistry.GetCard(typeof(NeverRegisteredCard)));
    }

    [Fact]
    public void RegisteringAClassTwiceThrowsAndKeepsTheFirstCard()
    {
        // This takes the card before the failed second registration, to compare identity
        // afterwards.
        CardInfo first = CardRegistry.GetCard<zpnuke>();

        // A second registration of a class the plugin already registered must throw
        // ArgumentException.
        Assert.Throws<ArgumentException>(() => CardRegistry.RegisterCard<zpnuke>());
        Assert.Same(first, CardRegistry.GetCard<zpnuke>());
    }

    [Fact]
    public void AHiddenCardLeavesThePoolWhileThePluginsCardsStay()
    {
        // Registrations last in the static registry for the whole run, so this is the only place
        // that registers HiddenCard.
        CardRegistry.RegisterCard<HiddenCard>(hidden: true);

        CardInfo hidden = CardRegistry.GetCard<HiddenCard>();
        Assert.Contains(hidden, ModdingUtils.Utils.Cards.instance.hiddenCards);
        // Hiding takes only this card out of CardManager.cards. The next line shows that the
        // plugin's own cards stay in the pool.
        Assert.DoesNotContain(hidden, CardManager.cards);
        Assert.Contains(CardRegistry.GetCard<Shotgun>(), CardManager.cards);
    }
}
