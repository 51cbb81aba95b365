// Stand-in for BepInEx, the mod loader: only the types and members that the plugins use.
using System;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// Name and Version are ignored in this stub, unlike BepInEx, which keeps both.
        /// </summary>
        public BepInPlugin(string GUID, string Name, string Version)
        {
            this.GUID = GUID;
        }

        public string GUID { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public enum DependencyFlags { HardDependency, SoftDependency }

        public BepInDependency(string DependencyGUID, DependencyFlags Flags)
        {
        }
    }

    public abstract class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Logging.ManualLogSource Logger = new Logging.ManualLogSource();
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
    }
}

namespace BepInEx.Configuration
{
    public class ConfigFile
    {
    }
}
