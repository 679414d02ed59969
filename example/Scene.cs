using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The host's part: puts scripts on objects with their fields filled, as a scene would, and sends
/// them the engine's messages.
/// </summary>
public static class Scene
{
    const BindingFlags fields = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

    public static T Add<T>() where T : MonoBehaviour { return (T)Add(typeof(T).Name); }

    /// <summary>A new object holding the script; each public GameObject, Transform (a level button) and Text field gets an object of its own.</summary>
    public static MonoBehaviour Add(string typeName)
    {
        var type = Script(typeName);
        var gameObject = new GameObject(typeName);
        var script = (MonoBehaviour)gameObject.AddComponent(type);
        foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (field.FieldType == typeof(GameObject))
                field.SetValue(script, new GameObject(field.Name));
            else if (field.FieldType == typeof(Transform))
            {
                var button = new GameObject(field.Name);
                button.AddComponent<Button>();
                field.SetValue(script, button.transform);
            }
            else if (field.FieldType == typeof(Text))
                field.SetValue(script, new GameObject(field.Name).AddComponent<Text>());
        }
        gameObject.SendMessage("Awake");
        gameObject.SendMessage("Start");
        return script;
    }

    /// <summary>Sets a public field of the script in the scene, or a static one: "Path_Reverse.AngleGT", "80".</summary>
    public static void Set(string path, string value)
    {
        var field = Field(path);
        field.SetValue(field.IsStatic ? null : Find(field.DeclaringType), Convert.ChangeType(value, field.FieldType, CultureInfo.InvariantCulture));
    }

    /// <summary>Turns the object in a script's field to degrees about y.</summary>
    public static void Turn(string path, float degrees)
    {
        var field = Field(path);
        ((GameObject)field.GetValue(Find(field.DeclaringType))).transform.rotation = Quaternion.Euler(0, degrees, 0);
    }

    /// <summary>Sends a message to the script's object, as a button click or a trigger would: "diff.expert_clicked".</summary>
    public static void Send(string path)
    {
        var dot = path.LastIndexOf('.');
        Find(Script(path.Substring(0, dot))).gameObject.SendMessage(path.Substring(dot + 1));
    }

    /// <summary>One frame: Update on every live object, then the coroutines whose wait is over.</summary>
    public static void Frame()
    {
        foreach (var gameObject in GameObject.live.ToArray()) gameObject.SendMessage("Update");
        MonoBehaviour.ResumeCoroutines();
    }

    public static void Wait(float seconds)
    {
        Thread.Sleep(TimeSpan.FromSeconds(seconds));
        MonoBehaviour.ResumeCoroutines();
    }

    /// <summary>Prints the script's public fields, then the saved Level and xp and the scene loaded.</summary>
    public static void Show(string typeName)
    {
        var type = Script(typeName);
        MonoBehaviour script = null;
        foreach (var field in type.GetFields(fields))
        {
            var value = field.GetValue(field.IsStatic ? null : script ?? (script = Find(type)));
            var gameObject = value as GameObject;
            var transform = value as Transform;
            var text = value as Text;
            if (gameObject != null) value = gameObject.name + (gameObject.activeSelf ? " active" : " inactive");
            else if (transform != null) value = "interactable " + transform.GetComponent<Button>().interactable;
            else if (text != null) value = "\"" + text.text + "\"";
            Console.WriteLine(field.Name + ": " + value);
        }
        Console.WriteLine("saved Level: " + PlayerPrefs.GetInt("Level") + ", xp: " + PlayerPrefs.GetInt("xp") + "; scene: " + Application.loadedLevel);
    }

    static Type Script(string typeName)
    {
        var type = typeof(Constants).Assembly.GetType(typeName);
        if (type == null) throw new ArgumentException("no script " + typeName);
        return type;
    }

    static FieldInfo Field(string path)
    {
        var dot = path.LastIndexOf('.');
        var field = Script(path.Substring(0, dot)).GetField(path.Substring(dot + 1), fields);
        if (field == null) throw new ArgumentException("no public field " + path);
        return field;
    }

    static MonoBehaviour Find(Type type)
    {
        foreach (var gameObject in GameObject.live)
        {
            var script = gameObject.GetComponent<MonoBehaviour>();
            if (script != null && type.IsInstanceOfType(script)) return script;
        }
        throw new InvalidOperationException("no " + type.Name + " in the scene");
    }
}
