/*
 * Replaces a new ascension run's starting deck with the cards named in StarterDeck.txt, read from
 * the working directory. Awake registers the Harmony patches, and the postfix then runs after
 * every AscensionSaveData.NewRun call to rebuild the deck.
 */
using System;
using BepInEx;
using HarmonyLib;
using DiskCardGame;
using System.IO;
namespace CustomStarter
{
    [BepInPlugin(pluginGuid, pluginName, pluginVersion)]
    public class StartwithPelts : BaseUnityPlugin
    {
        public const string pluginGuid = "inscryption.CustomStarter";

        public const string pluginName = "Custom Starter Decks";

        public const string pluginVersion = "1.0.0";

        public void Awake()
        {
            // PatchAll with no arguments scans this assembly for HarmonyPatch classes, which is
            // how newrunpatcher gets attached.
            harmony.PatchAll();
        }

        private static Harmony harmony = new Harmony(pluginGuid);

        [HarmonyPatch(typeof(AscensionSaveData), nameof(AscensionSaveData.NewRun))]
        public class newrunpatcher
        {
            [HarmonyPostfix]
            public static void NewRun_Startwithpelts()
            {
                if (File.Exists("StarterDeck.txt"))
                {
                    {
                        string[] lines = File.ReadAllLines("StarterDeck.txt");
                        // If the file is empty or its first line is exactly "disable"
                        // (case-sensitive), the deck that NewRun built is kept.
                        if (lines.Length > 0 && !lines[0].Equals("disable"))
                        {
                            // A fresh DeckInfo drops the default cards, so the deck holds only
                            // what the file lists.
                            SaveManager.SaveFile.ascensionData.currentRun.playerDeck = new DeckInfo();
                            // Every line, including the first and any blank line, is looked up as
                            // a card name.
                            foreach (string line in lines)
                            {
                                addcardtodeck(line);
                            }
                        }
                    }
                }
            }
            internal static void addcardtodeck(string cardname)
            {
                SaveManager.SaveFile.ascensionData.currentRun.playerDeck.AddCard(CardLoader.GetCardByName(cardname));
            }
        }
    }
    
}
