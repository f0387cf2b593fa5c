// A plain stand-in for the Unity engine, with only the members that src/ calls.
using System.Collections.Generic;

namespace UnityEngine;

public record struct Vector2(float x, float y);
public record struct Vector3(float x, float y, float z);
public struct Quaternion { public static Quaternion identity => new(); }
public class Material { public Vector2 mainTextureOffset; }
public class Transform { public Vector3 position; }
public static class Time { public static float time, deltaTime; }

public static class Input
{
    public static float horizontal;
    /// <summary>
    /// Ignores the axis name and returns the value set from the command line, unlike Unity, which
    /// reads the named axis.
    /// </summary>
    public static float GetAxis(string axisName) => horizontal;
}

public static class Random
{
    /// <summary>
    /// Fixed seed, so every run draws the same numbers, unlike Unity, which seeds differently each
    /// run.
    /// </summary>
    static readonly System.Random random = new(1);
    public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
    public static int Range(int min, int max) => random.Next(min, max);
}

public class GameObject
{
    public static List<GameObject> scene = new();
    public List<Component> components;
    public Transform transform = new();
    public bool activeSelf = true;
    public string tag;
    public GameObject(params Component[] components)
    {
        this.components = [.. components];
        this.components.ForEach(component => component.gameObject = this);
        scene.Add(this);
    }
    public void SetActive(bool value) => activeSelf = value;
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(component => component is T);
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) =>
        new([.. original.components.ConvertAll(component => (Component)component.MemberwiseClone())]) { tag = original.tag, transform = { position = position } };
}

public class Renderer : Component { public Material material = new(); }
public class Collider2D : Component { }

public class AudioSource : Component
{
    public float? playedAt;
    public void Play() => playedAt = Time.time;
    public void Stop() => playedAt = null;
}

public class MonoBehaviour : Component
{
    public List<(string methodName, float time)> invokes = new();
    public void Invoke(string methodName, float time) => invokes.Add((methodName, Time.time + time));
}
