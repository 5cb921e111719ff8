// Stand-in for the Unity engine, which no registry serves: only the members that GameConstant calls.
// PlayerPrefs keeps the saved profile in PlayerPrefs.txt beside the built program.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }
    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }
    public static class PlayerPrefs
    {
        static readonly string path = Path.Combine(System.AppContext.BaseDirectory, "PlayerPrefs.txt");
        static readonly Dictionary<string, string> prefs = File.Exists(path)
            ? File.ReadAllLines(path).Select(line => line.Split('=', 2)).ToDictionary(pair => pair[0], pair => pair[1])
            : new Dictionary<string, string>();

        public static int GetInt(string key, int defaultValue = 0)
        {
            return prefs.TryGetValue(key, out var value) && int.TryParse(value, out var number) ? number : defaultValue;
        }
        public static string GetString(string key, string defaultValue)
        {
            return prefs.TryGetValue(key, out var value) ? value : defaultValue;
        }
        public static void SetInt(string key, int value)
        {
            SetString(key, value.ToString());
        }
        public static void SetString(string key, string value)
        {
            prefs[key] = value;
            // Here every set rewrites the whole file at once, unlike Unity, which keeps changes in
            // memory until PlayerPrefs.Save or the application quits.
            File.WriteAllLines(path, prefs.Select(pair => pair.Key + "=" + pair.Value));
        }
        public static void DeleteAll()
        {
            prefs.Clear();
            File.Delete(path);
        }
    }
}
namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}
