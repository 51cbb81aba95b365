/*
 * A BepInEx plugin that, on Awake, keeps its logger in a static field, applies every Harmony patch
 * in its own assembly, then registers the folder holding its DLL with OtherLoader under the name
 * khyberpassshotgun.
 */
using BepInEx;
using BepInEx.Logging;
using System.IO;
using System.Reflection;
using HarmonyLib;

namespace LanvoTec.KhyberPassAKShotgun;

[BepInPlugin(MyPluginInfo.PLUGIN_GUID, MyPluginInfo.PLUGIN_NAME, MyPluginInfo.PLUGIN_VERSION)]
[BepInDependency("alduris.OtherLoader", BepInDependency.DependencyFlags.HardDependency)]
public partial class KhyberPassAKShotgunPlugin : BaseUnityPlugin
{
    /// <summary>
    /// Hides the inherited instance logger so static code can log; it stays null until Awake runs.
    /// </summary>
    internal new static ManualLogSource Logger;

    private void Awake()
    {
        Logger = base.Logger;

        LoadAssets();
    }

    private void LoadAssets()
    {
        Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "LanvoTec.KhyberPassAKShotgun");
        OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "LanvoTec.KhyberPassAKShotgun", "", "", "khyberpassshotgun", "");
    }

    public static string BasePath;

    static KhyberPassAKShotgunPlugin()
    {
        // The static constructor runs before Awake, so BasePath is already set when LoadAssets
        // passes it to OtherLoader.
        BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
    }

}
