// Stand-in for the Unity engine's own part: it builds objects, adds the scripts, runs frames, hands
// them typed mouse, key and contact input, and prints what a player of the game sees and hears.
// Commands come one a line on standard input; the README lists them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Plays the scene one command line at a time on a simulated clock: a frame runs only when a frames
/// command asks for it, contacts reach scripts only through collide and trigger with no physics to
/// find them, and sounds, spawns, removals and level loads come out as printed lines.
/// </summary>
public class Player
{
    double clock;
    readonly List<KeyCode> keysPending = new List<KeyCode>();
    readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

    public static void Main()
    {
        var player = new Player(Console.Out);
        string line;
        while ((line = Console.ReadLine()) != null)
            player.Run(line);
    }

    /// <summary>A new run: an empty scene, a 400x800 screen, no prefs.</summary>
    public Player(TextWriter output)
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Engine.output = output;
        Engine.scene.Clear();
        Engine.removals.Clear();
        PlayerPrefs.ints.Clear();
        Screen.width = 400;
        Screen.height = 800;
        Time.realtimeSinceStartup = 0;
        Application.levelAsked = null;
    }

    /// <summary>Carries out one command; a line it cannot carry out prints "? LINE".</summary>
    public void Run(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
            return;
        try
        {
            Carry(words);
        }
        catch (Exception)
        {
            Engine.Print("? " + line);
        }
    }

    void Carry(string[] words)
    {
        switch (words[0])
        {
            case "screen":
                Screen.width = int.Parse(words[1]);
                Screen.height = int.Parse(words[2]);
                break;
            case "new":
                var types = words.Skip(2).Select(TypeOf).ToList();
                var created = new GameObject(words[1]);
                foreach (var type in types)
                    FillStyles(created.AddComponent(type));
                break;
            case "tag":
                Find(words[1]).tag = string.Join(" ", words.Skip(2));
                break;
            case "set":
                var typeAndField = words[2].Split('.');
                var component = ComponentOf(Find(words[1]), TypeOf(typeAndField[0]));
                var field = component.GetType().GetField(typeAndField[1]);
                field.SetValue(component, ValueOf(field.FieldType, words[3]));
                break;
            case "frames":
                var count = int.Parse(words[1]);
                var seconds = words.Length > 2 ? float.Parse(words[2]) : 0.02f;
                for (var n = 0; n < count; n++)
                    Frame(seconds);
                Engine.labels.ForEach(Engine.Print);
                foreach (var text in Engine.scene.SelectMany(o => o.components.OfType<GUIText>()))
                    Engine.Print("text " + text.gameObject.name + ": " + text.text);
                break;
            case "mouse":
                Input.mousePosition = new Vector3(float.Parse(words[1]), float.Parse(words[2]), 0);
                break;
            case "down":
            case "drag":
            case "up":
                var message = "OnMouse" + char.ToUpper(words[0][0]) + words[0].Substring(1);
                ScriptsOf(Find(words[1])).ForEach(script => Call(script, message));
                break;
            case "key":
                keysPending.Add(Enum.Parse<KeyCode>(words[1]));
                break;
            case "collide":
                var collision = new Collision { gameObject = Find(words[2]) };
                ScriptsOf(Find(words[1])).ForEach(script => Call(script, "OnCollisionEnter", collision));
                break;
            case "trigger":
                var collider = Find(words[2]).GetComponent<Collider>();
                ScriptsOf(Find(words[1])).ForEach(script => Call(script, "OnTriggerEnter", collider));
                break;
            case "show":
                var shown = Find(words[1]);
                var position = shown.transform.position;
                var rotation = shown.transform.rotation.eulerAngles;
                var velocity = shown.GetComponent<Rigidbody>()?.velocity ?? new Vector3();
                Engine.Print(shown.name + " position " + Engine.Format(position.x, position.y, position.z)
                    + " rotation " + Engine.Format(rotation.x, rotation.y, rotation.z)
                    + " velocity " + Engine.Format(velocity.x, velocity.y, velocity.z));
                break;
            default:
                throw new ArgumentException(words[0]);
        }
    }

    /// <summary>Start once for each new script, then Update, due removals, OnGUI; a level asked for loads at the end.</summary>
    void Frame(float seconds)
    {
        clock += seconds;
        Time.deltaTime = seconds;
        // Unlike Unity, where realtimeSinceStartup is wall-clock time, here it is the sum of all
        // frame lengths typed so far, so it changes only between frames and by exactly the seconds
        // given.
        Time.realtimeSinceStartup = (float)clock;
        Input.keysDown = new List<KeyCode>(keysPending);
        keysPending.Clear();
        Engine.labels.Clear();
        foreach (var script in Scripts().Where(started.Add))
            Call(script, "Start");
        Scripts().ForEach(script => Call(script, "Update"));
        foreach (var due in Engine.removals.Where(r => r.Value <= Time.realtimeSinceStartup).ToList())
        {
            Engine.removals.Remove(due);
            Engine.scene.Remove((GameObject)due.Key);
            Engine.Print("destroy " + due.Key.name);
        }
        // Each script gets one OnGUI call per frame, with GUI.matrix reset before it; Unity calls
        // OnGUI several times a frame, once for each GUI event such as layout and repaint, and
        // again for input events.
        foreach (var script in Scripts())
        {
            GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(1, 1, 1));
            Call(script, "OnGUI");
        }
        if (Application.levelAsked == null)
            return;
        Engine.Print("level " + Application.levelAsked);
        Application.levelAsked = null;
        Engine.scene.Clear();
        Engine.removals.Clear();
    }

    static List<MonoBehaviour> Scripts() => Engine.scene.SelectMany(ScriptsOf).ToList();

    static List<MonoBehaviour> ScriptsOf(GameObject gameObject) => gameObject.components.OfType<MonoBehaviour>().ToList();

    /// <summary>Calls a message by name, public or private, as Unity does; what it throws is logged.</summary>
    static void Call(MonoBehaviour script, string message, params object[] arguments)
    {
        var method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        if (method == null)
            return;
        try
        {
            method.Invoke(script, method.GetParameters().Length == 0 ? null : arguments);
        }
        catch (TargetInvocationException e)
        {
            Engine.Print("log " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
        }
    }

    /// <summary>Unity's serializer gives a script's GUIStyle fields a style of their own.</summary>
    static void FillStyles(Component component)
    {
        foreach (var field in component.GetType().GetFields().Where(f => f.FieldType == typeof(GUIStyle)))
            field.SetValue(component, new GUIStyle());
    }

    /// <summary>A script of src/ or a component of the stand-in.</summary>
    static Type TypeOf(string name)
    {
        var type = typeof(arcadescript).Assembly.GetType(name) ?? typeof(GameObject).Assembly.GetType("UnityEngine." + name);
        return type != null && type.IsSubclassOf(typeof(Component)) ? type : throw new ArgumentException(name);
    }

    static GameObject Find(string name) => Engine.scene.Find(o => o.name == name) ?? throw new ArgumentException(name);

    static Component ComponentOf(GameObject gameObject, Type type) =>
        gameObject.components.FirstOrDefault(type.IsInstanceOfType) ?? throw new ArgumentException(type.Name);

    /// <summary>A value as the inspector takes it: an object, a component on the object named, a clip, a number or true/false.</summary>
    static object ValueOf(Type type, string text)
    {
        if (type == typeof(GameObject))
            return Find(text);
        if (type == typeof(AudioClip))
            return new AudioClip { name = text };
        if (type.IsSubclassOf(typeof(Component)))
            return ComponentOf(Find(text), type);
        return Convert.ChangeType(text, type);
    }
}
