#:project ../src/CustomStarter.csproj
#:property PublishAot=false
// Does the host's part: BepInEx loads the plug-in, then the game starts a new run.
using DiskCardGame;

new CustomStarter.StartwithPelts().Awake();
SaveManager.SaveFile.ascensionData.NewRun([CardLoader.GetCardByName("Squirrel"), CardLoader.GetCardByName("Stoat")]);
foreach (var card in SaveManager.SaveFile.ascensionData.currentRun.playerDeck.Cards) Console.WriteLine(card.name);
