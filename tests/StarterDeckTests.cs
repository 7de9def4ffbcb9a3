using System.IO;
using System.Linq;
using CustomStarter;
using DiskCardGame;
using Xunit;

public class StarterDeckTests
{
    // Loads the plug-in as BepInEx does and starts a run as the game does, in a new directory.
    static string[] DeckOfNewRun(string starterDeckFile)
    {
        Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName);
        if (starterDeckFile != null) File.WriteAllText("StarterDeck.txt", starterDeckFile);
        new StartwithPelts().Awake();
        SaveManager.SaveFile.ascensionData.NewRun([CardLoader.GetCardByName("Squirrel")]);
        return SaveManager.SaveFile.ascensionData.currentRun.playerDeck.Cards.Select(card => card.name).ToArray();
    }

    [Fact]
    public void NewRunTakesTheFilesCards() =>
        Assert.Equal(new[] { "Wolf", "Stoat", "Bullfrog" }, DeckOfNewRun("Wolf\nStoat\nBullfrog\n"));

    [Theory]
    [InlineData(null)]
    [InlineData("")]
    [InlineData("disable\nWolf\n")]
    public void NewRunKeepsTheGamesDeck(string starterDeckFile) =>
        Assert.Equal(new[] { "Squirrel" }, DeckOfNewRun(starterDeckFile));
}
