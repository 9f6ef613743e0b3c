// Stand-in for BepInEx and OtherLoader, the game's mod loaders: OtherLoader queues bundle paths, loading none.
using System;
using System.Collections.Generic;
using System.IO;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// This stub discards guid, name and version, while BepInEx's attribute keeps them as its
        /// GUID, Name and Version properties.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public enum DependencyFlags { HardDependency }

        public BepInDependency(string guid, DependencyFlags flags) { }
    }

    public class BaseUnityPlugin
    {
        protected Logging.ManualLogSource Logger { get; } = new Logging.ManualLogSource();
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource { }
}

namespace OtherLoader
{
    public static class OtherLoader
    {
        public static readonly List<string> Queued = new List<string>();

        public static void RegisterDirectLoad(string folderPath, string guid, string dependancies, string loadFirst, string loadAny, string loadLast)
        {
            foreach (string name in (loadFirst + "," + loadAny + "," + loadLast).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                Queued.Add(guid + ": " + Path.Combine(folderPath, name.Trim()));
        }
    }
}
