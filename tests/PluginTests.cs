/*
 * Checks each of six plugins the way a loader would. It reads the GUID from the plugin's
 * BepInPlugin attribute, then builds an instance and calls its non-public Awake through reflection
 * while Console output is captured. Last, it expects a static Logger field to be set and the
 * bundle to be reported as loaded.
 */
using System.Reflection;
using BepInEx;
using Xunit;

public class PluginTests
{
    [Theory]
    [InlineData(typeof(LanvoTec.KhyberPassAKShotgun.KhyberPassAKShotgunPlugin), "LanvoTec.KhyberPassAKShotgun", "khyberpassshotgun")]
    [InlineData(typeof(LanvoTec.Khyber_Pass_Garand.Khyber_Pass_GarandPlugin), "LanvoTec.Khyber_Pass_Garand", "khybergarand")]
    [InlineData(typeof(LanvoTec.Motiv_K14.Motiv_K14Plugin), "LanvoTec.Motiv_K14", "k14motiv")]
    [InlineData(typeof(LanvoTec.MK153_SMAW.MK153_SMAWPlugin), "LanvoTec.MK153_SMAW", "mk153smaw")]
    [InlineData(typeof(LanvoTec.Bubba_Martini_Henry.Bubba_Martini_HenryPlugin), "LanvoTec.Bubba_Martini_Henry", "bubbamartinihenry")]
    [InlineData(typeof(LanvoTec.APC10.APC10Plugin), "LanvoTec.APC10", "apc10")]
    public void AwakeKeepsTheLoggerAndRegistersTheBundleBesideTheDll(Type plugin, string guid, string bundle)
    {
        Assert.Equal(guid, plugin.GetCustomAttribute<BepInPlugin>().GUID);
        var console = new StringWriter();
        // Sends all Console output into the writer, so the stub loader's message can be searched
        // afterwards.
        Console.SetOut(console);

        plugin.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activator.CreateInstance(plugin), null);

        // Logger is read as a static field, so the target passed is null.
        Assert.NotNull(plugin.GetField("Logger", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
        string path = Path.Combine(Path.GetDirectoryName(plugin.Assembly.Location), bundle);
        // The stub prints this line only when the bundle file exists beside the plugin's DLL; a
        // missing file prints an error line instead, and the check fails.
        Assert.Contains("Loaded bundle " + path + " for " + guid, console.ToString());
    }
}
