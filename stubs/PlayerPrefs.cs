// Stand-in for the Unity engine, which can't run here: saved preferences and scene loading.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    /// <summary>Integer preferences, saved to PlayerPrefs.txt in the working folder, a key=value line each.</summary>
    public static class PlayerPrefs
    {
        const string file = "PlayerPrefs.txt";
        static Dictionary<string, int> values;

        static Dictionary<string, int> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, int>();
                if (File.Exists(file))
                    foreach (var line in File.ReadAllLines(file))
                    {
                        var split = line.IndexOf('=');
                        if (split > 0) values[line.Substring(0, split)] = int.Parse(line.Substring(split + 1));
                    }
                return values;
            }
        }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }

        public static int GetInt(string key)
        {
            int value;
            return Values.TryGetValue(key, out value) ? value : 0;
        }

        public static void SetInt(string key, int value) { Values[key] = value; }

        public static void Save()
        {
            var lines = new List<string>();
            foreach (var entry in Values) lines.Add(entry.Key + "=" + entry.Value);
            File.WriteAllLines(file, lines);
        }

        public static void DeleteAll() { values = new Dictionary<string, int>(); }
    }

    public static class Application
    {
        public static int loadedLevel { get; private set; }

        /// <summary>Opens scene index: every object that DontDestroyOnLoad did not keep is dropped.</summary>
        public static void LoadLevel(int index)
        {
            Console.WriteLine("Scene loaded: " + index);
            loadedLevel = index;
            GameObject.live.RemoveAll(gameObject => !gameObject.keptOnLoad);
        }

        /// <summary>There is no browser here: the address is printed.</summary>
        public static void OpenURL(string url) { Console.WriteLine("Opening URL: " + url); }
    }
}
