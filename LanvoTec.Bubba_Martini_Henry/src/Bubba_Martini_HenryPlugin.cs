/*
 * Loads this mod when BepInEx starts it: applies any Harmony patches in its own assembly, then has
 * OtherLoader load content from the plugin's own folder.
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using System.IO;
using System.Reflection;
using OtherLoader;

namespace LanvoTec.Bubba_Martini_Henry
{
    [BepInPlugin(PluginInfo.PLUGIN_GUID, PluginInfo.PLUGIN_NAME, PluginInfo.PLUGIN_VERSION)]
    public partial class Bubba_Martini_HenryPlugin : BaseUnityPlugin
    {
        /// <summary>
        /// Hides the base Logger so static code can log.
        /// </summary>
        internal new static ManualLogSource Logger;

        public static string BasePath;

        private void Awake()
        {
            Logger = base.Logger;

            LoadAssets();
        }

        /// <summary>
        /// A static constructor runs before any instance exists, so BasePath is already set when
        /// Awake reaches LoadAssets.
        /// </summary>
        static Bubba_Martini_HenryPlugin()
        {
            BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        private void LoadAssets()
        {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "LanvoTec.Bubba_Martini_Henry");
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "LanvoTec.Bubba_Martini_Henry", "", "", "bubbamartinihenry", "");
        }
    }
}
