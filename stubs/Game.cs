// Stand-in for the game's side (Unity, BepInEx, OtherLoader): only what the plugin uses.
using System;
using System.Reflection;
using BepInEx.Logging;

namespace UnityEngine {
    public class MonoBehaviour { }
}

namespace UnityEngine.SceneManagement { }

namespace BepInEx {
    public class BepInPlugin : Attribute {
        public BepInPlugin(string GUID, string Name, string Version) { }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour {
        /// <summary>
        /// Never assigned here, so Logger stays null, unlike BepInEx, which gives each plugin its
        /// own log source.
        /// </summary>
        protected ManualLogSource Logger { get; }
    }
}

namespace BepInEx.Logging {
    public class ManualLogSource { }
}

namespace BepInEx.Bootstrap {
    public static class Chainloader {
        private static void Main() {
            foreach (Type type in Assembly.GetExecutingAssembly().GetTypes()) {
                if (type.GetCustomAttribute<BepInPlugin>() == null) continue;
                object plugin = Activator.CreateInstance(type);
                type.GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(plugin, null);
            }
        }
    }
}

namespace OtherLoader {
    public class OtherLoader {
        public static void RegisterDirectLoad(string folderPath, string guid, string dependancy, string loadFirst, string loadAny, string loadLast) {
            Console.WriteLine(guid + " loads " + loadFirst + loadAny + loadLast + " from " + folderPath);
        }
    }
}
