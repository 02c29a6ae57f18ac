/*
 * On load, stores BepInEx's logger in a static field, applies every Harmony patch in this
 * assembly, then hands the plugin's own folder to OtherLoader for direct loading.
 */
#pragma warning disable CS0618

using System.Reflection;
using BepInEx;
using UnityEngine;
using HarmonyLib;
using UnityEngine.SceneManagement;
using BepInEx.Logging;
using BepInEx.Bootstrap;
using OtherLoader;
using System.IO;

namespace Meltavan.Nanite {
    [BepInPlugin("Meltavan.Nanite", "Nanite", "1.0.0")]
    public partial class NanitePlugin : BaseUnityPlugin {
        private static readonly string BasePath;
        /// <summary>
        /// The new modifier hides the inherited instance Logger so static code can log through this
        /// field.
        /// </summary>
        internal new static ManualLogSource Logger;

        private void Awake() {
            Logger = base.Logger;
            LoadAssets();
        }

        private void LoadAssets() {
            new Harmony("Meltavan.Nanite").PatchAll(Assembly.GetExecutingAssembly());

            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "Meltavan.Nanite", "", "", "nanite", "");
        }

        static NanitePlugin() {
            // The static constructor runs before Awake, so BasePath is already set when LoadAssets
            // passes it on.
            BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }
    }
}
