// Stand-in for OtherLoader, the mod that loads item bundles: it looks each named bundle up and says so.
using System;
using System.IO;

namespace OtherLoader
{
    public static class OtherLoader
    {
        public static void RegisterDirectLoad(string folderPath, string guid, string dependancies, string loadFirst, string loadAny, string loadLast)
        {
            foreach (string bundle in (loadFirst + "," + loadAny + "," + loadLast).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string path = Path.Combine(folderPath, bundle);
                Console.WriteLine(File.Exists(path) ? "Loaded bundle " + path + " for " + guid : "Error: bundle " + path + " for " + guid + " is missing");
            }
        }
    }
}
