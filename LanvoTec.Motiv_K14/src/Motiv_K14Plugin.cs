/*
 * A BepInEx plugin that, on Awake, applies every Harmony patch in its own assembly and registers
 * its folder with OtherLoader for direct loading of k14motiv.
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using OtherLoader;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace LanvoTec.Motiv_K14
{
	[BepInPlugin("LanvoTec.Motiv_K14", "Motiv_K14", "1.0.1")]
	public partial class Motiv_K14Plugin : BaseUnityPlugin
	{
		internal new static ManualLogSource Logger;

		public static string BasePath;

		static Motiv_K14Plugin()
		{
			// The folder holding this assembly, set once before the class is first used, so
			// LoadAssets can pass it to OtherLoader.
			BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
		}

		private void Awake()
		{
			// The static Logger is assigned before LoadAssets runs, so it is already set when the
			// patches are applied.
			Logger = base.Logger;
			LoadAssets();
		}

		private void LoadAssets()
		{
			Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "LanvoTec.Motiv_K14");
			OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "LanvoTec.Motiv_K14", "", "", "k14motiv", "");
		}
	}
}
