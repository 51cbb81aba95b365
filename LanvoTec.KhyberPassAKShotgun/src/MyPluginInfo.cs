/*
 * Gives the KhyberPassAKShotgun plugin's GUID, name and version as compile-time constants.
 */
namespace LanvoTec.KhyberPassAKShotgun;

public static class MyPluginInfo
{
    public const string PLUGIN_GUID = "LanvoTec.KhyberPassAKShotgun";
    public const string PLUGIN_NAME = "KhyberPassAKShotgun";
    public const string PLUGIN_VERSION = "1.0.0";
}
