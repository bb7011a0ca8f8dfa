// The start: it does the Unity engine's part for the game scripts. It builds the scene, with blank
// placeholders for the Inspector's references and the missing art, runs the player loop, and
// presses the buttons typed on standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scene
{
    // The three manager objects, named as the scripts' Start methods look them up.
    public static MonoBehaviour[] Build()
    {
        PlayerLoop.NewScene();
        return new MonoBehaviour[] { Add<ItemManager>(), Add<MoveManager>(), Add<ButtonPassManager>() };
    }

    private static T Add<T>() where T : MonoBehaviour, new()
    {
        GameObject manager = new GameObject(typeof(T).Name);
        manager.AddComponent<AudioSource>();
        T script = manager.AddComponent<T>();
        foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (field.GetValue(script) is Array array)
            {
                for (int i = 0; i < array.Length; i++)
                {
                    object element = Placeholder(field.FieldType.GetElementType(), field.Name + "[" + i + "]");
                    if (element != null)
                    {
                        array.SetValue(element, i);
                    }
                }
            }
            else if (Placeholder(field.FieldType, field.Name) is object value)
            {
                field.SetValue(script, value);
            }
        }
        return script;
    }

    // A blank placeholder named after its field; each GameObject carries an Image.
    private static object Placeholder(Type type, string name)
    {
        if (type == typeof(GameObject))
        {
            GameObject placeholder = new GameObject(name);
            placeholder.AddComponent<Image>();
            return placeholder;
        }
        if (type == typeof(Sprite))
        {
            return new Sprite { name = name };
        }
        if (type == typeof(AudioClip))
        {
            return new AudioClip { name = name };
        }
        return null;
    }
}

public static class Program
{
    public static void Main()
    {
        MonoBehaviour[] scripts = Scene.Build();
        Console.WriteLine("Type a button (a script's public method, with a number where it takes one), or wait SECONDS.");
        Dictionary<GameObject, string[]> before = Screen();
        PlayerLoop.Frame();
        PrintChanges(before);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                continue;
            }
            before = Screen();
            if (words[0] == "wait")
            {
                PlayerLoop.Run(double.Parse(words[1], CultureInfo.InvariantCulture));
            }
            else
            {
                // Presses the button as a Unity Button's OnClick does: on each script that has it, in the
                // scene's order (All, the reset, is on both managers), then one frame runs.
                object[] arguments = words.Skip(1).Select(word => (object)int.Parse(word)).ToArray();
                var buttons = scripts
                    .Select(script => (script, method: script.GetType().GetMethod(words[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)))
                    .Where(pair => pair.method != null && pair.method.GetParameters().Length == arguments.Length)
                    .ToList();
                if (buttons.Count == 0)
                {
                    Console.WriteLine("no button named " + line.Trim());
                    continue;
                }
                foreach (var button in buttons)
                {
                    button.method.Invoke(button.script, BindingFlags.DoNotWrapExceptions, null, arguments, null);
                }
                PlayerLoop.Frame();
            }
            PrintChanges(before);
        }
    }

    // What the screen shows of each object: active state, localPosition and Image sprite.
    private static Dictionary<GameObject, string[]> Screen()
    {
        return PlayerLoop.Objects.ToDictionary(o => o, o => new[]
        {
            o.activeSelf.ToString(), o.transform.localPosition.ToString(), o.GetComponent<Image>()?.sprite?.name ?? "none",
        });
    }

    private static void PrintChanges(Dictionary<GameObject, string[]> before)
    {
        string[] what = { "active", "position", "sprite" };
        foreach (KeyValuePair<GameObject, string[]> now in Screen())
        {
            for (int i = 0; i < what.Length; i++)
            {
                if (before[now.Key][i] != now.Value[i])
                {
                    Console.WriteLine(now.Key.name + ": " + what[i] + " " + before[now.Key][i] + " -> " + now.Value[i]);
                }
            }
        }
    }
}
