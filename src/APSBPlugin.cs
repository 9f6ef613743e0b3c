/*
 * Entry point run by BepInEx after its hard dependencies load: Awake keeps the logger, then
 * applies this assembly's Harmony patches and registers the DLL's folder with OtherLoader.
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using OtherLoader;
using System.IO;
using System.Reflection;

namespace SymeVex.APSB
{
    [BepInPlugin("SymeVex.APSB", "APSB", "1.0.0")]
    [BepInDependency("SymeVex.lib", BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("dev.pyrofork.otherloader", BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("SymeVex.APS", BepInDependency.DependencyFlags.HardDependency)]
    public class APSBPlugin : BaseUnityPlugin
    {
        /// <summary>
        /// Folder holding this DLL, resolved once when the type initializes and passed to
        /// OtherLoader below.
        /// </summary>
        public static readonly string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        internal new static ManualLogSource Logger;

        void Awake()
        {
            Logger = base.Logger;
            LoadAssets();
        }

        private void LoadAssets()
        {
            new Harmony("SymeVex.APSB").PatchAll(Assembly.GetExecutingAssembly());

            // Uses the same id string as the Harmony instance above.
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "SymeVex.APSB", "", "", "apsb", "");
        }
    }
}
