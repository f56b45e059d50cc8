// The start: loads the mod as BepInEx does, by adding calredorPlugin to a GameObject (which runs
// its Awake, then its Start), and prints the cards it built: every card in the game's card pool,
// or the cards whose class names are given as arguments.
using System;
using System.Linq;
using MyMod;
using UnboundLib.Utils;
using UnityEngine;

new GameObject("BepInEx").AddComponent<calredorPlugin>();

if (args.Length == 0)
{
    foreach (CardInfo card in CardManager.cards)
    {
        Print(card);
    }
}
foreach (string name in args)
{
    Type type = typeof(calredorPlugin).Assembly.GetTypes().FirstOrDefault(t => t.Name == name);
    CardInfo card = type == null ? null : CardRegistry.GetCard(type);
    if (card == null)
    {
        Console.WriteLine($"{name}: not registered");
    }
    else
    {
        Print(card);
    }
}

static void Print(CardInfo card)
{
    Gun gun = card.GetComponent<Gun>();
    CharacterStatModifiers statModifiers = card.GetComponent<CharacterStatModifiers>();
    Console.WriteLine($"{card.cardName}: {card.cardDescription}");
    Console.WriteLine($"  rarity {card.rarity}, theme {card.colorTheme}, mod {card.modName}, art {card.cardArt.name}");
    foreach (CardInfoStat stat in card.cardStats)
    {
        Console.WriteLine($"  {(stat.positive ? "positive" : "negative")} {stat.stat} {stat.amount}");
    }
    Console.WriteLine($"  damage {gun.damage}, reloadTime {gun.reloadTime}, ammo {gun.ammo}, numberOfProjectiles {gun.numberOfProjectiles}, bursts {gun.bursts}, timeBetweenBullets {gun.timeBetweenBullets}, attackSpeed {gun.attackSpeed}, reflects {gun.reflects}, projectileSpeed {gun.projectileSpeed}, health {statModifiers.health}");
}
