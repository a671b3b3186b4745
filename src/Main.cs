// The start: registers the scenes, loads the title scene and runs the player's typed commands
// (send, wait, key, quit), printing every active label whose text changed after each command.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
    static Dictionary<Component, string> shown = new Dictionary<Component, string>();

    public static void Main()
    {
        Scenes.Start();
        PrintChangedLabels();
        string line;
        while (!Engine.quitRequested && (line = Console.ReadLine()) != null)
        {
            string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            if (words[0] == "quit") break;
            try { Command(words); }
            catch (Exception e) { Console.WriteLine("! " + (e.InnerException ?? e).Message); }
            PrintChangedLabels();
        }
    }

    /// <summary>Runs one typed command: send &lt;object path&gt; &lt;method&gt; [argument], wait &lt;seconds&gt;, key &lt;KeyCode&gt;.</summary>
    public static void Command(string[] words)
    {
        switch (words[0])
        {
            case "send":
                if (words.Length < 3) throw new ArgumentException("usage: send <object path> <method> [argument]");
                Send(words[1], words[2], words.Length > 3 ? string.Join(" ", words.Skip(3)) : null);
                break;
            case "wait":
                Engine.Run(float.Parse(words[1], CultureInfo.InvariantCulture));
                break;
            case "key":
                Engine.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), words[1]));
                Engine.Frame();
                break;
            default:
                throw new ArgumentException("unknown command " + words[0] + " (send, wait, key, quit)");
        }
    }

    /// <summary>A tap on a button wired to method: SendMessage on the named active object.</summary>
    public static void Send(string path, string method, string argument)
    {
        GameObject target = GameObject.Find(path);
        if (target == null) throw new ArgumentException("no active object " + path);
        object value = null;
        if (argument != null)
        {
            MethodInfo m = target.GetComponents<MonoBehaviour>()
                .Select(c => c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                .FirstOrDefault(x => x != null && x.GetParameters().Length == 1);
            Type type = m == null ? typeof(string) : m.GetParameters()[0].ParameterType;
            value = Convert.ChangeType(argument, type, CultureInfo.InvariantCulture);
        }
        target.SendMessage(method, value);
    }

    /// <summary>Prints each active label (NGUI or uGUI) whose text differs from what was last printed.</summary>
    public static void PrintChangedLabels()
    {
        foreach (Component label in Labels())
        {
            string text = label is UILabel l ? l.text : ((UnityEngine.UI.Text)label).text;
            if (shown.TryGetValue(label, out string old) && old == text) continue;
            shown[label] = text;
            if (!string.IsNullOrEmpty(text) || old != null) Console.WriteLine(PathOf(label.transform) + ": " + text);
        }
    }

    static IEnumerable<Component> Labels()
    {
        foreach (GameObject root in Scenes.Roots())
        {
            foreach (Component c in root.GetComponentsInChildren<UILabel>()) yield return c;
            foreach (Component c in root.GetComponentsInChildren<UnityEngine.UI.Text>()) yield return c;
        }
    }

    public static string PathOf(Transform t)
    {
        return t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name;
    }
}
