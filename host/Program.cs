// The start: does what the Unity player does for this game and no more. It registers the scenes,
// loads "Splash", and then runs the frames that the typed commands ask for, one command a line:
//   wait SECONDS        run the game for that long (frames of a fixed step)
//   click NAME          press the Button of the active object of that name (its onClick); the first
//                       that can be pressed when several share the name, or NAME#N for the Nth of them;
//                       a button that an enabled cover is drawn over can't be pressed (Covered)
//   send NAME METHOD [ARG]  call a public method of a component of that object, as a scene's button would
//   pause / resume      the app goes to the background / comes back (OnApplicationPause)
//   screen              print the scene, the text of every active Text and the buttons that can be pressed
//   scene NAME          load a scene, as a scene's LoadScene component would
//   quit
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;

public static class Host
{
    public static void Start()
    {
        Engine.Reset();
        GameScenes.Register();
        Engine.LoadScene("Splash");
    }

    public static void Main(string[] args)
    {
        Console.OutputEncoding = Encoding.UTF8;
        Start();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#")) continue;
            Console.WriteLine("> " + line);
            if (line == "quit") break;
            var answer = Execute(line);
            if (answer.Length > 0) Console.WriteLine(answer);
        }
    }

    // Runs one command and gives back what it has to say.
    public static string Execute(string line)
    {
        var words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        var argument = words.Length > 1 ? words[1] : "";
        switch (words[0])
        {
            case "wait":
                Engine.Run(float.Parse(argument, CultureInfo.InvariantCulture));
                return "";
            case "click":
                var button = Objects(argument).SelectMany(o => o.GetComponents<Button>()).FirstOrDefault(b => b.interactable && b.isActiveAndEnabled && !Covered(b));
                if (button == null) return "no button " + argument;
                button.onClick.Invoke();
                return "";
            case "send":
                return Send(argument, words.Length > 2 ? words[2] : "", words.Length > 3 ? words[3] : null);
            case "pause":
                Engine.Pause(true);
                return "";
            case "resume":
                Engine.Pause(false);
                return "";
            case "screen":
                return ScreenText();
            case "scene":
                Engine.LoadScene(argument);
                return "";
            default:
                return "unknown command " + words[0];
        }
    }

    // As Unity's raycast: a tap doesn't reach a button that an enabled full-screen image of the scenes
    // (GameScenes.ScreenCover: the fade, ClickFailBlack, a dialog's or a story's background, the login
    // bonus card, the ending choice's cards and its Block) is drawn over. In one root, what comes later
    // is drawn over what comes before, and children over their parent; a root with a Canvas is drawn
    // over the roots made before it and over those without one (the world, the scene's own UI), which
    // lie under every cover of another root.
    static bool Covered(Button button)
    {
        var roots = Engine.LiveObjects().Where(o => o.transform.parent == null).ToList();
        Func<Transform, GameObject> rootOf = t => { while (t.parent != null) t = t.parent; return t.gameObject; };
        var target = button.transform;
        var root = rootOf(target);
        var order = Tree(root.transform).ToList();
        foreach (var cover in Engine.LiveObjects().Where(o => o.GetComponents<GameScenes.ScreenCover>().Length > 0 && o.GetComponents<Image>().Any(i => i.enabled)))
        {
            if (Tree(cover.transform).Contains(target)) continue;
            var coverRoot = rootOf(cover.transform);
            bool drawnOver = coverRoot == root ? order.IndexOf(target) > order.IndexOf(cover.transform)
                : root.GetComponents<Canvas>().Length > 0 && (coverRoot.GetComponents<Canvas>().Length == 0 || roots.IndexOf(root) > roots.IndexOf(coverRoot));
            if (!drawnOver) return true;
        }
        return false;
    }

    static IEnumerable<Transform> Tree(Transform transform)
    {
        return new[] { transform }.Concat(transform.Cast<Transform>().SelectMany(Tree));
    }

    // The active objects of that name; NAME#N is the Nth of them (list items share their name).
    static GameObject[] Objects(string name)
    {
        var hash = name.LastIndexOf('#');
        int index;
        if (hash > 0 && int.TryParse(name.Substring(hash + 1), out index))
        {
            return Engine.LiveObjects().Where(o => o.name == name.Substring(0, hash)).Skip(index - 1).Take(1).ToArray();
        }
        return Engine.LiveObjects().Where(o => o.name == name).ToArray();
    }

    static string Send(string name, string method, string argument)
    {
        var target = Objects(name).FirstOrDefault();
        if (target == null) return "no object " + name;
        foreach (var component in target.GetComponents<MonoBehaviour>())
        {
            var found = component.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public)
                .FirstOrDefault(m => m.Name == method && m.GetParameters().Length == (argument == null ? 0 : 1));
            if (found == null) continue;
            object[] args = null;
            if (argument != null)
            {
                var type = found.GetParameters()[0].ParameterType;
                args = new[] { type.IsEnum ? Enum.Parse(type, argument) : Convert.ChangeType(argument, type, CultureInfo.InvariantCulture) };
            }
            try { found.Invoke(component, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            return "";
        }
        return "no method " + method + " on " + name;
    }

    static string ScreenText()
    {
        var text = new StringBuilder("scene " + Engine.ActiveScene + ", " + Engine.Time.ToString("F1", CultureInfo.InvariantCulture) + " s");
        foreach (var label in Engine.LiveObjects().SelectMany(o => o.GetComponents<Text>()).Where(t => t.enabled && t.text.Length > 0))
        {
            text.Append("\n  ").Append(label.name).Append(": ").Append(label.text.Replace("\n", " / "));
        }
        var buttons = Engine.LiveObjects().SelectMany(o => o.GetComponents<Button>()).Where(b => b.enabled && b.interactable && !Covered(b)).Select(b => b.name).Distinct();
        text.Append("\n  buttons: ").Append(string.Join(", ", buttons));
        return text.ToString();
    }
}
