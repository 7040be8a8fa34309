// Stand-in for the Unity engine, written for this project: it is not the engine. Saved settings
// kept in a plain text file, one "type key value" line each, written at every change.
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();
        static string file;

        /// <summary>The file the values are kept in; setting it loads what the file holds.</summary>
        public static string path
        {
            get { return file; }
            set
            {
                file = value;
                values.Clear();
                if (File.Exists(file))
                {
                    foreach (string line in File.ReadAllLines(file))
                    {
                        string[] parts = line.Split(' ', 3);
                        if (parts.Length == 3) values[parts[0] + " " + parts[1]] = parts[2];
                    }
                }
            }
        }

        public static bool HasKey(string key)
        {
            foreach (string type in new[] { "int", "float", "string" })
            {
                if (values.ContainsKey(type + " " + key)) return true;
            }
            return false;
        }

        public static int GetInt(string key)
        {
            return values.TryGetValue("int " + key, out string text) ? int.Parse(text, CultureInfo.InvariantCulture) : 0;
        }

        public static float GetFloat(string key)
        {
            return values.TryGetValue("float " + key, out string text) ? float.Parse(text, CultureInfo.InvariantCulture) : 0f;
        }

        public static string GetString(string key)
        {
            return values.TryGetValue("string " + key, out string text) ? text : "";
        }

        public static void SetInt(string key, int value)
        {
            Set("int", key, value.ToString(CultureInfo.InvariantCulture));
        }

        public static void SetFloat(string key, float value)
        {
            Set("float", key, value.ToString("R", CultureInfo.InvariantCulture));
        }

        public static void SetString(string key, string value)
        {
            Set("string", key, value);
        }

        static void Set(string type, string key, string value)
        {
            values.Remove("int " + key);
            values.Remove("float " + key);
            values.Remove("string " + key);
            values[type + " " + key] = value;
            // In this stub every change rewrites the whole file at once, and nothing is written
            // while no path is set. Unity instead keeps changes in memory until PlayerPrefs.Save
            // or quitting.
            if (file == null) return;
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> entry in values) lines.Add(entry.Key + " " + entry.Value);
            File.WriteAllLines(file, lines);
        }
    }
}
