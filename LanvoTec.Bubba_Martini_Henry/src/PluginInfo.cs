/*
 * Holds the Bubba_Martini_Henry plugin's GUID, name and version as compile-time string constants.
 */
namespace LanvoTec.Bubba_Martini_Henry
{
    public static class PluginInfo
    {
        public const string PLUGIN_GUID = "LanvoTec.Bubba_Martini_Henry";
        public const string PLUGIN_NAME = "Bubba_Martini_Henry";
        public const string PLUGIN_VERSION = "1.0.0";
    }
}
