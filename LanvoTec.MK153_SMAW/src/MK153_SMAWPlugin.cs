/*
 * BepInEx plugin that, on startup, stores its logger statically, applies every Harmony patch in
 * this assembly, then registers its own folder with OtherLoader for direct loading under
 * mk153smaw.
 */
using System.IO;
using System.Reflection;
using UnityEngine;
using BepInEx;
using BepInEx.Configuration;
using BepInEx.Logging;
using FistVR;
using HarmonyLib;
using OtherLoader;

namespace LanvoTec.MK153_SMAW
{
	[BepInPlugin("LanvoTec.MK153_SMAW", "MK153_SMAW", "1.0.0")]
    [BepInDependency("nrgill28.Sosig.Items", BepInDependency.DependencyFlags.SoftDependency)]
    public partial class MK153_SMAWPlugin : BaseUnityPlugin
	{
        /// <summary>
        /// Static and `new` so other classes can log without an instance, hiding the base instance
        /// Logger.
        /// </summary>
        internal new static ManualLogSource Logger;

        private void Awake()
		{
			Logger = base.Logger;
			LoadAssets();
		}

        private void LoadAssets()
		{

			Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "LanvoTec.MK153_SMAW");
			OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "LanvoTec.MK153_SMAW", "", "",
				"mk153smaw", "");  
			

		}

		/// <summary>
		/// Static initializer runs before Awake, so the path is set when LoadAssets reads it.
		/// </summary>
		public static string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
	}
}
