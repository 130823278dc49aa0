// Stand-in for Unity's PlayerPrefs: integers by key, in memory, loaded from and saved to a plain text file
// (one "key value" line each) that the host names.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly SortedDictionary<string, int> values = new SortedDictionary<string, int>(System.StringComparer.Ordinal);
        static string path;

        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { return values.TryGetValue(key, out int v) ? v : defaultValue; }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static IEnumerable<string> Keys { get { return values.Keys.ToList(); } }

        /// <summary>Reads the values from the file (none if it is missing); later saves go to it.</summary>
        public static void Load(string file)
        {
            path = file;
            values.Clear();
            if (!File.Exists(file)) return;
            foreach (string line in File.ReadAllLines(file))
            {
                string[] parts = line.Split(' ');
                if (parts.Length == 2 && int.TryParse(parts[1], out int v)) values[parts[0]] = v;
            }
        }

        public static void Save()
        {
            if (path != null) File.WriteAllLines(path, values.Select(p => p.Key + " " + p.Value));
        }
    }
}
