/*
 * Drives the scenes from standard input: Main registers the scene builders, loads StartMenu and
 * hands each later line to Do, which acts on the current scene through GameObject lookups and
 * returns a text picture of it. Each command that changes something ends in Step, so scripts get a
 * frame of Start and Update after the input, and a scene load asked for during that frame is
 * carried through. Screen and Show walk the object tree from its roots for the printout, while
 * Inspect and Value list one object's component fields by reflection.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

/// <summary>
/// The console host: does the engine's part for the scripts. It opens the StartMenu scene, then
/// reads one command a line and prints the screen after each.
/// </summary>
public static class Host
{
    public static int Main()
    {
        Scenes.Register();
        Console.WriteLine(Do("load StartMenu"));
        string line;
        // The loop ends on Application.Quit, end of input or a line reading quit; the screen of a
        // command that quit is not printed.
        while (!Application.hasQuit && (line = Console.ReadLine()) != null && line.Trim() != "quit")
        {
            string screen = Do(line);
            if (!Application.hasQuit) Console.WriteLine(screen);
        }
        return 0;
    }

    /// <summary>Carries out one command and returns the screen after it.</summary>
    public static string Do(string line)
    {
        // At most three parts, so the third keeps the rest of the line: "type NoteInput hi there"
        // gives the text "hi there". An empty line gives verb "" and reaches the default case.
        string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        string verb = words.Length > 0 ? words[0] : "";
        string name = words.Length > 1 ? words[1] : "";
        switch (verb)
        {
            case "click":
                Button button = Find<Button>(name, "button");
                if (button == null) break;
                // A listener that throws is reported and the frame still runs.
                try { button.onClick.Invoke(); }
                catch (Exception e) { Engine.Report(e); }
                Step();
                break;
            case "type":
                InputField field = Find<InputField>(name, "input field");
                if (field == null) break;
                field.text = words.Length > 2 ? words[2] : "";
                Step();
                break;
            case "face":
                // Everything after the four letters of face goes to Face, e.g. "face EMjoy=80
                // EXsmile=40"; no frame runs if any score is rejected.
                if (Face(line.Trim().Substring(4))) Step();
                break;
            case "frames":
                if (!int.TryParse(name, out int count)) Console.Error.WriteLine("frames needs a number");
                for (int i = 0; i < count; i++) Step();
                break;
            case "load":
                if (Engine.Load(name)) Step();
                break;
            case "inspect":
                GameObject target = GameObject.Find(name);
                if (target == null) Console.Error.WriteLine("No active object " + name);
                else return Inspect(target);
                break;
            default:
                Console.Error.WriteLine("Unknown command: " + line);
                break;
        }
        return Screen();
    }

    /// <summary>One frame; a scene that loads gets its first frame too.</summary>
    static void Step()
    {
        // Frame returns true only when it loaded a scene asked for with SceneManager.LoadScene, so
        // the new scene gets one more frame and the loop stops once a frame loads nothing.
        while (Engine.Frame())
        {
        }
    }

    static T Find<T>(string name, string what) where T : class
    {
        GameObject o = GameObject.Find(name);
        T found = o == null ? null : o.GetComponent<T>();
        if (found == null) Console.Error.WriteLine("No active " + what + " " + name);
        return found;
    }

    /// <summary>The camera and face-analysis stand-in: sets FIELD=VALUE scores on the scene's Watcher.</summary>
    static bool Face(string scores)
    {
        GameObject o = GameObject.FindGameObjectWithTag("Watcher");
        if (o == null)
        {
            Console.Error.WriteLine("This scene has no Watcher");
            return false;
        }
        Watcher watcher = o.GetComponent<Watcher>();
        // Scores apply left to right and each is set as soon as it parses, so a bad token leaves
        // earlier ones on the Watcher.
        foreach (string score in scores.Split(' ', StringSplitOptions.RemoveEmptyEntries))
        {
            string[] pair = score.Split('=');
            // The name must match a public Watcher field exactly, e.g. EMjoy=80 sets EMjoy to 80;
            // a token with no = or two is refused.
            FieldInfo f = typeof(Watcher).GetField(pair[0]);
            if (f == null || pair.Length != 2 || !float.TryParse(pair[1], out float value))
            {
                Console.Error.WriteLine("Not a face score: " + score);
                return false;
            }
            f.SetValue(watcher, value);
        }
        return true;
    }

    public static string Screen()
    {
        StringBuilder s = new StringBuilder("scene " + Engine.SceneName + "\n");
        foreach (GameObject o in Engine.Objects) if (o.transform.parent == null) Show(o, 0, s);
        return s.ToString();
    }

    static void Show(GameObject o, int level, StringBuilder s)
    {
        if (!o.activeSelf) return;
        s.Append(new string(' ', 2 * level)).Append(o.name);
        if (o.GetComponent<Button>() != null) s.Append(" [button]");
        Text text = o.GetComponent<Text>();
        if (text != null) s.Append(" text=\"" + text.text.Replace("\n", "\\n") + "\"");
        InputField input = o.GetComponent<InputField>();
        if (input != null) s.Append(" input=\"" + input.text.Replace("\n", "\\n") + "\"");
        Image image = o.GetComponent<Image>();
        if (image != null && image.sprite != null) s.Append(" sprite=" + image.sprite.name);
        RawImage raw = o.GetComponent<RawImage>();
        if (raw != null && raw.texture != null) s.Append(" texture=" + raw.texture.name);
        VideoPlayer player = o.GetComponent<VideoPlayer>();
        if (player != null)
            s.Append(" video=" + (player.clip == null ? "none" : player.clip.name) + " frame=" + player.frame + "/" + player.frameCount
                + (player.isPlaying ? " playing" : player.isPrepared ? " paused" : " stopped"));
        s.Append('\n');
        for (int i = 0; i < o.transform.childCount; i++) Show(o.transform.GetChild(i).gameObject, level + 1, s);
    }

    /// <summary>The public fields, static ones too, of each component on the object.</summary>
    static string Inspect(GameObject o)
    {
        StringBuilder s = new StringBuilder("inspect " + o.name + "\n");
        foreach (Component c in o.GetComponents<Component>())
        {
            s.Append(c.GetType().Name + "\n");
            // DeclaredOnly leaves out inherited fields such as Behaviour.enabled; static fields
            // are read with a null target.
            foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly))
                s.Append("  " + f.Name + " = " + Value(f.GetValue(f.IsStatic ? null : c)) + "\n");
        }
        return s.ToString();
    }

    static string Value(object value)
    {
        if (value == null) return "null";
        // Strings are checked before IEnumerable, which they also are, so they print quoted and
        // not as a list of characters.
        if (value is string) return "\"" + value + "\"";
        if (value is IEnumerable list)
        {
            StringBuilder s = new StringBuilder("[");
            // The comma goes in only once the builder holds more than the opening bracket, e.g.
            // Sprite[] Q prints "[Q1, Q2, ...]".
            foreach (object item in list) s.Append(s.Length > 1 ? ", " : "").Append(Value(item));
            return s.Append("]").ToString();
        }
        // Anything with a public name field, such as a Sprite or a GameObject, prints that name;
        // other components print their object's name.
        FieldInfo name = value.GetType().GetField("name");
        if (name != null) return (string)name.GetValue(value);
        if (value is Component component) return component.gameObject.name;
        return value.ToString();
    }
}
