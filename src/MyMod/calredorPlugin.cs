/*
 * Loads as a BepInEx plugin for the game. In Awake it hands each card class from MyMod.cards to
 * CardRegistry, which builds the card and stores it by type. In Start it applies Harmony patches.
 * Unity calls Awake before Start, so the cards are registered before any patch runs.
 */
using BepInEx;
using HarmonyLib;
using UnboundLib.Utils;
using UnityEngine;
using DeckSmithUtil;
using ModsPlus;
using MyMod.cards;

namespace MyMod
{
    /// <summary>
    /// BepInEx will not load this plugin unless all three listed plugins are present.
    /// </summary>
    [BepInDependency("com.willis.rounds.unbound", BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("com.willis.rounds.modsplus", BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("root.rarity.lib", BepInDependency.DependencyFlags.HardDependency)]
    // Declares our mod to Bepin
    [BepInPlugin(ModId, ModName, ModVersion)]
    // The game our mod is associated with
    [BepInProcess("Rounds.exe")]
    public class calredorPlugin : BaseUnityPlugin
    {
        private const string ModId = "com.example.rounds.mod";
        private const string ModName = "calredor";
        private const string ModVersion = "0.0.1";


        private const string CompatabilityModName = "calredor";



        //called first
        void Awake()
        {
            // Each type may be registered only once, because CardRegistry stores cards with
            // Dictionary.Add, which throws on a repeated key. With no argument, hidden stays
            // false, so none of these cards go to the hidden cards.
            CardRegistry.RegisterCard<Extend>();
            CardRegistry.RegisterCard<allinonbouncy>();
            CardRegistry.RegisterCard<NahIduseonebullet>();
            CardRegistry.RegisterCard<enlarge>();
            CardRegistry.RegisterCard<QuickBullet>();
            CardRegistry.RegisterCard<CursedTechniqueHollowPurple>();
            CardRegistry.RegisterCard<ExtremelyFastBullet>();
            CardRegistry.RegisterCard<allinonspray>();
            CardRegistry.RegisterCard<Shotgun>();
            CardRegistry.RegisterCard<jzcard>();
            CardRegistry.RegisterCard<declypsed>();
            CardRegistry.RegisterCard<zpnuke>();
            CardRegistry.RegisterCard<oneshotmultipleprojectiles>();
            CardRegistry.RegisterCard<CursedTechniqueReversalRed>();
            CardRegistry.RegisterCard<Quickreload>();




        }
        // Called second
        void Start()
        {
           

            // PatchAll with no argument applies the Harmony patch classes in this assembly, using
            // the mod id as the Harmony id.
            var harmony = new Harmony(ModId);
            harmony.PatchAll();
        }

    }
}
