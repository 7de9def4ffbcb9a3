// Stand-in for the game's own classes, a host program that can't be had here.
using System.Collections.Generic;

namespace DiskCardGame
{
    public class CardInfo
    {
        public string name;
    }

    public static class CardLoader
    {
        public static CardInfo GetCardByName(string name) => new CardInfo { name = name };
    }

    public class DeckInfo
    {
        public List<CardInfo> Cards = new();

        public void AddCard(CardInfo card) => Cards.Add(card);
    }

    public class RunState
    {
        public DeckInfo playerDeck;
    }

    public class AscensionSaveData
    {
        public RunState currentRun;

        public void NewRun(List<CardInfo> starterDeck)
        {
            currentRun = new RunState { playerDeck = new DeckInfo() };
            starterDeck.ForEach(currentRun.playerDeck.AddCard);
        }
    }

    public class SaveFile
    {
        public AscensionSaveData ascensionData = new();
    }

    public static class SaveManager
    {
        public static SaveFile SaveFile = new();
    }
}
