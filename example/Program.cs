// The start: does the mod loader's part for the plugins built beside it.
using System.Reflection;
using BepInEx;

foreach (string dll in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
    foreach (Type type in Assembly.LoadFrom(dll).GetTypes())
        if (type.IsDefined(typeof(BepInPlugin), false))
            type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activator.CreateInstance(type), null);
