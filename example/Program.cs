// The start: plays the Unity engine's part for the game's scripts, on the engine's stand-in.
// Each step makes an object with scripts, presses a button, sets a value, runs frames, or delivers a
// trigger or input; after each step it prints what the player would see change.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;

static class Program
{
    /// <summary>
    /// Steps are parsed with the invariant culture, so "wait:0.5" reads the same whatever the
    /// machine's locale.
    /// </summary>
    static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;
    /// <summary>
    /// Objects made by new steps, in order; enter:N and exit:N count from 1 in this list, so
    /// enter:2 uses made[1].
    /// </summary>
    static readonly List<GameObject> made = new List<GameObject>();
    /// <summary>
    /// The object that presses, value settings, enter and exit act on: always the last one made.
    /// </summary>
    static GameObject current;

    static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.WriteLine("usage: dotnet run --project example -- STEP... (see README.md)");
            return 2;
        }
        var before = Snapshot();
        foreach (string step in args)
        {
            Console.WriteLine("> " + step);
            // A failing step is printed and the run goes on. Press calls through reflection, so
            // its errors arrive wrapped and the script's own message is unwrapped here.
            try { Run(step); }
            catch (Exception e) { Console.WriteLine("  error: " + (e is TargetInvocationException ? e.InnerException : e).Message); }
            var after = Snapshot();
            // After a new: step only destroyed objects are printed, since every value of the new
            // object would count as changed.
            Print(before, after, step.StartsWith("new:"));
            before = after;
            // Steps after a call to Application.Quit are not run.
            if (Host.QuitCalled) break;
        }
        return 0;
    }

    static void Run(string step)
    {
        int colon = step.IndexOf(':'), equals = step.IndexOf('=');
        // A step sets a value when '=' comes before any ':'. "speed=3" sets a field, while
        // "axis:Horizontal=1" has ':' first and goes to the verbs below.
        if (equals > 0 && (colon < 0 || equals < colon))
        {
            SetField(step.Substring(0, equals), step.Substring(equals + 1));
            return;
        }
        // With no ':' the whole step is the verb and there is no argument, as in "Jump".
        string verb = colon > 0 ? step.Substring(0, colon) : step;
        string arg = colon > 0 ? step.Substring(colon + 1) : null;
        switch (verb)
        {
            case "new": New(arg); break;
            // wait:1 runs 50 frames of 0.02 s; the first wait of a run adds one frame at time 0.
            case "wait": Host.Run(float.Parse(arg, Invariant)); break;
            // enter:2 makes made object 2 enter the trigger of the current object.
            case "enter": Host.Enter(current, made[int.Parse(arg) - 1]); break;
            case "exit": Host.Exit(current, made[int.Parse(arg) - 1]); break;
            case "axis": Host.SetAxis(arg.Split('=')[0], float.Parse(arg.Split('=')[1], Invariant)); break;
            // Only "1" holds the button down; any other value lets it go.
            case "button": Host.SetButton(arg.Split('=')[0], arg.Split('=')[1] == "1"); break;
            // Any other verb calls a public method of the current object's scripts.
            default: Press(verb, arg); break;
        }
    }

    /// <summary>SPEC is type names joined by '+', then optionally '#tag'.</summary>
    static void New(string spec)
    {
        string[] parts = spec.Split('#');
        // "PlayerController+Character#Player" gives two types and the tag Player; with no '#' the
        // tag is Untagged.
        string tag = parts.Length > 1 ? parts[1] : "Untagged";
        var types = parts[0].Split('+', StringSplitOptions.RemoveEmptyEntries).Select(FindType).ToArray();
        int count = Host.Objects.Count;
        // The object is named after its first type, or after the tag when there is none, so
        // "#Wall" makes an object named Wall.
        current = Host.Create(types.Length > 0 ? types[0].Name : tag, tag, types);
        made.Add(current);
        // The count rises by the object itself plus the objects wired to its fields, hence the
        // minus one.
        Console.WriteLine($"  made object {made.Count}, {current.name}, with {Host.Objects.Count - count - 1} wired objects");
    }

    static Type FindType(string name)
    {
        var types = typeof(DatosGuardados).Assembly.GetTypes().Concat(typeof(GameObject).Assembly.GetTypes());
        // The game's types are searched before the engine's, and the first one matched by full or
        // short name wins.
        return types.FirstOrDefault(t => typeof(Component).IsAssignableFrom(t) && (t.FullName == name || t.Name == name))
            ?? throw new ArgumentException("no script or component " + name);
    }

    /// <summary>Calls a public method of the object's scripts, as a button does.</summary>
    static void Press(string name, string arg)
    {
        // A button takes no argument or one. The first script with a public method of that name
        // and count is used.
        int count = arg == null ? 0 : 1;
        foreach (var script in current.GetComponents<MonoBehaviour>())
        {
            var method = script.GetType().GetMethods().FirstOrDefault(m => m.Name == name && m.GetParameters().Length == count);
            if (method == null) continue;
            // The text is converted to the parameter's type, so "3" becomes an int for an int
            // parameter.
            object[] args = count == 0 ? new object[0] : new[] { Convert.ChangeType(arg, method.GetParameters()[0].ParameterType, Invariant) };
            method.Invoke(script, args);
            return;
        }
        throw new ArgumentException("no script of " + current.name + " has a button " + name);
    }

    /// <summary>Sets an inspector value of the object's scripts.</summary>
    static void SetField(string name, string value)
    {
        foreach (var script in current.GetComponents<MonoBehaviour>())
        {
            // Only public fields are found, on the first script that has one.
            var field = script.GetType().GetField(name);
            if (field == null) continue;
            field.SetValue(script, Convert.ChangeType(value, field.FieldType, Invariant));
            return;
        }
        throw new ArgumentException("no script of " + current.name + " has a value " + name);
    }

    static Dictionary<(GameObject, string), string> Snapshot()
    {
        var state = new Dictionary<(GameObject, string), string>();
        foreach (var o in Host.Objects)
        {
            // Each key's label is also the printed text after the object's name, so this one
            // prints as "Player: on".
            state[(o, ":")] = o.activeSelf ? "on" : "off";
            state[(o, ".position =")] = o.transform.position.ToString();
            state[(o, ".rotation =")] = o.transform.eulerAngles.ToString();
            var text = o.GetComponent<Text>();
            if (text != null) state[(o, ".text =")] = "\"" + text.text + "\"";
            var animator = o.GetComponent<Animator>();
            if (animator != null) foreach (var parameter in animator.parameters) state[(o, ".Animator." + parameter.Key + " =")] = Show(parameter.Value);
            var agent = o.GetComponent<NavMeshAgent>();
            if (agent != null) state[(o, ".NavMeshAgent.destination =")] = agent.destination.ToString();
            foreach (var script in o.GetComponents<MonoBehaviour>())
            {
                foreach (var field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                {
                    var type = field.FieldType;
                    // Only primitive, string and engine-object fields are recorded. Vectors and
                    // settings objects are skipped.
                    if (type.IsPrimitive || type == typeof(string) || typeof(UnityEngine.Object).IsAssignableFrom(type))
                        state[(o, "." + script.GetType().Name + "." + field.Name + " =")] = Show(field.GetValue(script));
                }
            }
        }
        return state;
    }

    static string Show(object value) => value switch
    {
        null => "null",
        Component component => component.gameObject.name,
        UnityEngine.Object reference => reference.name,
        float number => number.ToString("0.###", Invariant),
        _ => Convert.ToString(value, Invariant),
    };

    static void Print(Dictionary<(GameObject, string), string> before, Dictionary<(GameObject, string), string> after, bool made)
    {
        // Destroyed objects are those seen before the step that are no longer in the scene.
        var gone = before.Keys.Select(k => k.Item1).Distinct().Where(o => !Host.Objects.Contains(o)).ToList();
        if (gone.Count > 0) Console.WriteLine("  destroyed: " + string.Join(", ", gone.Select(o => o.name)));
        if (made) return;
        foreach (var entry in after)
        {
            // New and changed values are printed. Values that disappear are not.
            if (!before.TryGetValue(entry.Key, out string old) || old != entry.Value)
                Console.WriteLine("  " + entry.Key.Item1.name + entry.Key.Item2 + " " + entry.Value);
        }
    }
}
