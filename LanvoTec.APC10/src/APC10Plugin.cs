/*
 * BepInEx plugin that, on Awake, publishes its logger statically, applies this assembly's Harmony
 * patches, then registers its own folder with OtherLoader under "apc10".
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using OtherLoader;
using System.Reflection;
using UnityEngine;
using System.IO;

namespace LanvoTec.APC10
{
    [BepInPlugin("LanvoTec.APC10", "APC10", "1.0.0")]
    public partial class APC10Plugin : BaseUnityPlugin
    {
        internal new static ManualLogSource Logger;

        public static string BasePath;

        static APC10Plugin()
        {
            // Runs before Awake, so BasePath (the plugin DLL's folder) is set before LoadAssets
            // uses it.
            BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }
        private void Awake()
        {
            // Static copy lets static code log.
            Logger = base.Logger;

            LoadAssets();
        }
        private void LoadAssets()
        {
            // Applies every Harmony patch class in this assembly under one ID.
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "LanvoTec.APC10");
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "LanvoTec.APC10", "", "", "apc10", "");
        }
    }
}
