// Stand-in for the Unity engine (UnityEngine): Resources (prefabs from text layouts, assets) from a folder on disk, TextAsset, PlayerPrefs in a
// file, Application, Screen and Debug to the console.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        readonly byte[] data;
        public TextAsset(byte[] data) { this.data = data; }
        public byte[] bytes { get { return data; } }
        public string text { get { return Encoding.UTF8.GetString(data); } }
    }

    /// <summary>Art: none is here, so no texture loads; the type stands for what the scripts hold.</summary>
    public class Texture : Object
    {
        public int width, height;
    }

    public class Texture2D : Texture { }

    public static class Resources
    {
        /// <summary>The folder assets load from: 003_Com/Resources, found above the running program unless set.</summary>
        public static string root = FindRoot();

        static string FindRoot()
        {
            for (DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
            {
                string p = Path.Combine(d.FullName, "003_Com", "Resources");
                if (Directory.Exists(p)) return p;
            }
            return Path.Combine(AppContext.BaseDirectory, "Resources");
        }

        /// <summary>A prefab's template (from its text layout, see Layout.cs), or a text or binary asset, by path
        /// without extension; null when there is none (art is not here).</summary>
        public static Object Load(string path)
        {
            string dir = Path.GetDirectoryName(Path.Combine(root, path));
            if (!Directory.Exists(dir)) return null;
            string prefab = Path.Combine(root, path + ".prefab");
            if (File.Exists(prefab)) return Layout.Load(prefab, path);
            foreach (string f in Directory.GetFiles(dir, Path.GetFileName(path) + ".*"))
            {
                string ext = Path.GetExtension(f);
                if (ext == ".txt" || ext == ".bytes" || ext == ".csv" || ext == ".xml" || ext == ".json")
                    return new TextAsset(File.ReadAllBytes(f)) { name = Path.GetFileName(path) };
            }
            return null;
        }
        public static Object Load(string path, Type type) { Object o = Load(path); return type.IsInstanceOfType(o) ? o : null; }
        public static T Load<T>(string path) where T : Object { return Load(path) as T; }
        /// <summary>
        /// These do nothing in this stub, unlike Unity, where they free the asset or the unused
        /// assets.
        /// </summary>
        public static void UnloadAsset(Object asset) { }
        public static void UnloadUnusedAssets() { }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

        static Dictionary<string, string> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, string>();
                if (File.Exists(FilePath))
                    foreach (string line in File.ReadAllLines(FilePath))
                    {
                        int i = line.IndexOf('=');
                        if (i > 0) values[Uri.UnescapeDataString(line.Substring(0, i))] = Uri.UnescapeDataString(line.Substring(i + 1));
                    }
                return values;
            }
        }

        public static void Save()
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> kv in Values) lines.Add(Uri.EscapeDataString(kv.Key) + "=" + Uri.EscapeDataString(kv.Value));
            File.WriteAllLines(FilePath, lines);
        }
        /// <summary>Forgets what was read, so the next call reads the file again (a new start of the program).</summary>
        public static void Reload() { values = null; }

        /// <summary>
        /// Each set writes the whole file at once in this stub; Unity keeps changes in memory until
        /// Save or the application quits.
        /// </summary>
        static void Set(string key, string value) { Values[key] = value; Save(); }
        public static void SetString(string key, string value) { Set(key, value); }
        public static void SetInt(string key, int value) { Set(key, value.ToString()); }
        public static void SetFloat(string key, float value) { Set(key, value.ToString(System.Globalization.CultureInfo.InvariantCulture)); }
        public static string GetString(string key, string defaultValue = "") { return Values.TryGetValue(key, out string v) ? v : defaultValue; }
        public static int GetInt(string key, int defaultValue = 0) { return Values.TryGetValue(key, out string v) && int.TryParse(v, out int i) ? i : defaultValue; }
        public static float GetFloat(string key, float defaultValue = 0f)
        {
            return Values.TryGetValue(key, out string v) && float.TryParse(v, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float f) ? f : defaultValue;
        }
        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static void DeleteKey(string key) { if (Values.Remove(key)) Save(); }
        public static void DeleteAll() { Values.Clear(); Save(); }
    }

    public enum RuntimePlatform { WindowsEditor, Android, IPhonePlayer, LinuxPlayer }

    public static class Application
    {
        /// <summary>Where the game keeps its files; the start sets it.</summary>
        public static string persistentDataPath = Path.Combine(Path.GetTempPath(), "H1");
        public static int targetFrameRate = -1;
        public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
        public static bool isQuitting;
        /// <summary>
        /// Only raises the flag in this stub, unlike Unity, which closes the application.
        /// </summary>
        public static void Quit() { isQuitting = true; }
        /// <summary>
        /// Only logs the link in this stub, unlike Unity, which opens it.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed, writable values in this stub, unlike Unity, whose read-only values follow the
        /// real screen or window.
        /// </summary>
        public static int width = 1280;
        public static int height = 720;
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogWarning(object message) { Console.WriteLine("warning: " + message); }
        public static void LogError(object message) { Console.Error.WriteLine("error: " + message); }
        public static void LogException(Exception e) { Console.Error.WriteLine("exception: " + e); }
    }
}
