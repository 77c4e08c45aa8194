// Stand-in for the Unity engine's preferences: ints and strings by key, kept as key=value lines
// in a plain text file whose path the host sets.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static string file;
        static Dictionary<string, string> prefs;

        // Read when first used.
        public static string path
        {
            get { return file; }
            set { file = value; prefs = null; }
        }

        static Dictionary<string, string> Prefs
        {
            get
            {
                return prefs ??= File.Exists(file)
                    ? File.ReadLines(file).Select(l => l.Split('=', 2)).Where(p => p.Length == 2).ToDictionary(p => p[0], p => p[1])
                    : new Dictionary<string, string>();
            }
        }

        public static void SetInt(string key, int value) { Prefs[key] = value.ToString(); }
        public static int GetInt(string key) { return int.TryParse(Prefs.GetValueOrDefault(key), out var value) ? value : 0; }
        public static void SetString(string key, string value) { Prefs[key] = value; }
        public static string GetString(string key) { return Prefs.GetValueOrDefault(key, ""); }

        public static void Save()
        {
            File.WriteAllLines(file, Prefs.Select(p => p.Key + "=" + p.Value));
        }
    }
}
