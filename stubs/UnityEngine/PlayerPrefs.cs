// Stand-in for Unity's PlayerPrefs: key/value pairs kept in a file under Application.persistentDataPath.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        const string FileName = "PlayerPrefs.txt";
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        static string loadedFrom;

        /// <summary>The store, (re)loaded when the persistent path changed or after FrameLoop.Reset.</summary>
        static Dictionary<string, object> Store
        {
            get
            {
                // Unity does not keep PlayerPrefs under persistentDataPath. It uses a store that
                // depends on the platform, such as the registry on Windows.
                string file = Application.persistentDataPath + "/" + FileName;
                if (loadedFrom == file) return values;
                values.Clear();
                loadedFrom = file;
                if (File.Exists(file))
                    foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
                    {
                        string[] parts = line.Split('\t');
                        if (parts.Length != 3) continue;
                        string key = Unescape(parts[1]), text = Unescape(parts[2]);
                        if (parts[0] == "i") values[key] = int.Parse(text, CultureInfo.InvariantCulture);
                        else if (parts[0] == "f") values[key] = float.Parse(text, CultureInfo.InvariantCulture);
                        else values[key] = text;
                    }
                return values;
            }
        }

        internal static void Reload() { loadedFrom = null; }

        /// <summary>
        /// Each SetInt or SetFloat call in this stub rewrites the whole file at once. Unity keeps
        /// changes in memory and writes them out on Save or when the application quits.
        /// </summary>
        public static void SetInt(string key, int value) { Store[key] = value; Save(); }
        public static void SetFloat(string key, float value) { Store[key] = value; Save(); }

        public static int GetInt(string key) { return GetInt(key, 0); }

        public static int GetInt(string key, int defaultValue)
        {
            object v;
            return Store.TryGetValue(key, out v) && v is int ? (int)v : defaultValue;
        }

        public static float GetFloat(string key) { return GetFloat(key, 0f); }

        public static float GetFloat(string key, float defaultValue)
        {
            object v;
            return Store.TryGetValue(key, out v) && v is float ? (float)v : defaultValue;
        }

        public static bool HasKey(string key) { return Store.ContainsKey(key); }

        public static void Save()
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, object> kv in Store)
            {
                string kind = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
                string text = kv.Value is float ? ((float)kv.Value).ToString("R", CultureInfo.InvariantCulture)
                                                : System.Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
                sb.Append(kind).Append('\t').Append(Escape(kv.Key)).Append('\t').Append(Escape(text)).Append('\n');
            }
            File.WriteAllText(loadedFrom, sb.ToString(), new UTF8Encoding(false));
        }

        static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }

        static string Unescape(string s)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\\' && i + 1 < s.Length)
                {
                    char n = s[++i];
                    sb.Append(n == 't' ? '\t' : n == 'n' ? '\n' : n == 'r' ? '\r' : n);
                }
                else sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
