// Stands in for the Unity engine, which is not here: only the members that the script calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture2D
    {
        public string name;
    }

    public class GUITexture
    {
        public Texture2D texture;
    }

    public class GUIText
    {
        public string text;
    }

    public class MonoBehaviour
    {
        /// <summary>
        /// Always a new, empty GUITexture here, whereas Unity gives the GUITexture attached to the
        /// object, or null if none is attached.
        /// </summary>
        public GUITexture guiTexture = new GUITexture();
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live only in this static dictionary while the process runs, unlike Unity, which
        /// saves preferences to disk between runs.
        /// </summary>
        private static Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            int value;
            ints.TryGetValue(key, out value);
            return value;
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}
