// Stand-in for the BepInEx mod loader, a host program that can't be had here.
namespace BepInEx
{
    public class BaseUnityPlugin { }

    public class BepInPlugin : System.Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }
}
