// Stand-in for Unity's engine: the clock, input, screen, GUI, prefs, levels and log, as the scripts
// read them, and Engine, the player's hook into the running scene (not part of Unity's API).
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Engine
    {
        public static List<GameObject> scene = new List<GameObject>();
        public static List<KeyValuePair<Object, float>> removals = new List<KeyValuePair<Object, float>>();
        public static List<string> labels = new List<string>();
        public static TextWriter output;

        public static void Print(string line)
        {
            output.WriteLine(line);
        }

        public static string Format(params float[] numbers)
        {
            return string.Join(",", numbers.Select(n => n.ToString(CultureInfo.InvariantCulture)));
        }
    }

    public static class Time
    {
        public static float deltaTime, realtimeSinceStartup;
    }

    public enum KeyCode
    {
        Escape
    }

    public static class Input
    {
        public static Vector3 mousePosition;
        /// <summary>The keys that went down in this frame.</summary>
        public static List<KeyCode> keysDown = new List<KeyCode>();

        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
    }

    public static class Screen
    {
        public static int width = 400, height = 800;

        public static bool showCursor
        {
            set { Engine.Print(value ? "cursor shown" : "cursor hidden"); }
        }
    }

    public static class Application
    {
        /// <summary>The level asked for; it loads at the end of the frame.</summary>
        public static string levelAsked;

        public static void LoadLevel(string name)
        {
            levelAsked = name;
        }
    }

    public static class PlayerPrefs
    {
        public static Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) => ints.TryGetValue(key, out var value) ? value : 0;

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Engine.Print("log " + message);
        }
    }

    public class GUIStyleState
    {
        public Color textColor;
    }

    public class GUIStyle
    {
        public GUIStyleState normal = new GUIStyleState();
    }

    public enum EventType
    {
        Repaint
    }

    /// <summary>The GUI event of the OnGUI call; the player makes one call a frame, the repaint pass.</summary>
    public class Event
    {
        public static Event current = new Event();
        public EventType type = EventType.Repaint;
    }

    public static class GUI
    {
        public static Matrix4x4 matrix;

        public static void Label(Rect position, string text, GUIStyle style)
        {
            var at = matrix.MultiplyPoint(new Vector3(position.x, position.y, 0));
            Engine.labels.Add("label " + Engine.Format(at.x, at.y) + ": " + text);
        }
    }

    public static class GUILayout
    {
        public static void Label(string text)
        {
            Engine.labels.Add("label: " + text);
        }
    }
}
