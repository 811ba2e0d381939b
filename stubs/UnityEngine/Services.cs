// Stand-in for the Unity engine: frame time, keyboard, saved prefs and the application.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public enum KeyCode { UpArrow, DownArrow, LeftArrow, RightArrow }

    public static class Input
    {
        internal static HashSet<string> next = new HashSet<string>(), held = new HashSet<string>(), before = new HashSet<string>();

        /// <summary>
        /// Unity throws for a key name it does not know; here an unknown name just reads as not
        /// held.
        /// </summary>
        public static bool GetKey(string name) => held.Contains(name);
        public static bool GetKey(KeyCode key) => GetKey(key.ToString().Replace("Arrow", "").ToLowerInvariant());
        public static bool GetKeyDown(string name) => held.Contains(name) && !before.Contains(name);
    }

    // Kept in a file in the working directory; a missing key reads 0.
    public static class PlayerPrefs
    {
        internal const string file = "PlayerPrefs.txt";
        internal static Dictionary<string, float> prefs;

        static Dictionary<string, float> Prefs
        {
            get
            {
                if (prefs == null)
                    prefs = File.Exists(file) ? File.ReadAllLines(file).Select(line => line.Split('\t')).ToDictionary(pair => pair[0], pair => float.Parse(pair[1], CultureInfo.InvariantCulture)) : new Dictionary<string, float>();
                return prefs;
            }
        }

        public static float GetFloat(string key) => Prefs.TryGetValue(key, out var value) ? value : 0f;
        public static void SetFloat(string key, float value) => Prefs[key] = value;
        public static void Save() => File.WriteAllLines(file, Prefs.Select(pair => pair.Key + "\t" + pair.Value.ToString("R", CultureInfo.InvariantCulture)));
    }

    public static class Application
    {
        /// <summary>
        /// Unity closes the player; here only Engine.quit is set.
        /// </summary>
        public static void Quit() => Engine.quit = true;
    }
}
