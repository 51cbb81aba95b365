namespace LanvoTec.Khyber_Pass_Garand
{

  using BepInEx;
  using BepInEx.Logging;
  using HarmonyLib;
  using OtherLoader;
  using System.IO;
  using System.Reflection;

  [BepInPlugin("LanvoTec.Khyber_Pass_Garand", "Khyber_Pass_Garand", "1.0.0")]
  public class Khyber_Pass_GarandPlugin : BaseUnityPlugin
  {
    /// <summary>
    /// Static so code without a plugin instance can log; stays null until Awake assigns it.
    /// </summary>
    internal new static ManualLogSource Logger;

    private void Awake()
    {
      //Inicilize Logger
      Logger = base.Logger;
      LoadAssets();
    }

    private void LoadAssets()
    {
      // Applies every Harmony patch class in this assembly under this id.
      Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "LanvoTec.Khyber_Pass_Garand");
      // Other Loader Direction if you want the player to be able to spawn it you need to load into other loader
      OtherLoader.RegisterDirectLoad(
        BasePath
      , "LanvoTec.Khyber_Pass_Garand"
      , ""
      , ""
      , "khybergarand"
      , ""
      );
    }

    //Sets folder that mod directory

    public static string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
  }
}
