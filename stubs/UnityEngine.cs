// A plain stand-in for the Unity engine: only what the scripts call, and its player loop.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { Escape, LeftArrow, RightArrow, UpArrow, DownArrow, W, A, S, D, V }

public class Object
{
    public string name;
}

public class GameObject : Object
{
    public static List<GameObject> all = new();
    public List<Component> components = new();
    public Transform transform;

    public GameObject(string name)
    {
        this.name = name;
        transform = AddComponent<Transform>();
        all.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new() { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public Renderer renderer => GetComponent<Renderer>();

    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
    public bool enabled = true;
    bool started;

    void Send(string message) => GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);

    public static void Frame(GameObject clicked)
    {
        List<MonoBehaviour> scripts = GameObject.all.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
        foreach (MonoBehaviour script in scripts.Where(s => s.enabled && !s.started))
        {
            script.started = true;
            script.Send("Start");
        }
        foreach (string message in new[] { "OnMouseDown", "Update", "OnGUI" })
        {
            foreach (MonoBehaviour script in scripts.Where(s => message == "OnMouseDown" ? s.gameObject == clicked : s.enabled))
            {
                script.Send(message);
            }
        }
        Input.last = Input.held;
    }
}

public struct Vector3(float x, float y, float z)
{
    public static Vector3 up = new(0, 1, 0), down = new(0, -1, 0);
    public float x = x, y = y, z = z;

    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);

    public override string ToString() => $"({x:F1}, {y:F1}, {z:F1})";
}

// Turns about the up axis only, as the scripts do.
public class Transform : Component
{
    public Vector3 position, eulerAngles;
    public Vector3 forward => new(MathF.Sin(eulerAngles.y * MathF.PI / 180), 0, MathF.Cos(eulerAngles.y * MathF.PI / 180));

    public void Rotate(Vector3 eulers) => eulerAngles += eulers;
    public void Rotate(Vector3 axis, float angle) => Rotate(axis * angle);
}

public struct Rect(float x, float y, float width, float height)
{
    public float x = x, y = y, width = width, height = height;

    public override string ToString() => $"({x:F0}, {y:F0}, {width:F0}, {height:F0})";
}

public static class Time
{
    /// <summary>
    /// Fixed at 0.1 seconds in this stub, unlike Unity, which gives the measured time of the last
    /// frame.
    /// </summary>
    public static float deltaTime = 0.1f;
}

public static class Input
{
    public static HashSet<KeyCode> held = new(), last = new();

    public static bool GetKey(KeyCode key) => held.Contains(key);
    public static bool GetKeyDown(KeyCode key) => GetKey(key) && !last.Contains(key);
}

public static class Screen
{
    /// <summary>
    /// Fixed at 800 by 600 in this stub, unlike Unity, which reports the current window size.
    /// </summary>
    public static int width = 800, height = 600;
}

public static class Application
{
    public static bool quit;

    public static void Quit()
    {
        Console.WriteLine("Application quits");
        // Only sets a flag that the example's loop checks; in Unity, quitting ends the player.
        quit = true;
    }
}

public static class GUI
{
    public static Vector3? click;

    public static void DrawTexture(Rect position, Texture image) => Console.WriteLine("GUI draws " + image.name + " at " + position);

    public static bool Button(Rect position, string text)
    {
        Console.WriteLine("GUI button " + text + " at " + position);
        // True when the line's click point falls inside the rectangle, unlike Unity, which answers
        // a real mouse click on the button.
        return click?.x >= position.x && click?.x < position.x + position.width && click?.y >= position.y && click?.y < position.y + position.height;
    }
}

public class Texture : Object { }
public class Texture2D : Texture { }
public class AudioClip : Object { }

public class MovieTexture : Texture
{
    public void Play() => Console.WriteLine(name + " plays");
}

public class Material
{
    public Texture mainTexture;
}

public class Renderer : Component
{
    public Material material = new();
}

public class AudioSource : Component
{
    public AudioClip clip;

    public void Play() => Console.WriteLine(gameObject.name + " plays " + clip.name);
}
