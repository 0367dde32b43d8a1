// Stands in for the Unity engine, in 2D.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public record struct Vector2(float x, float y)
{
    public static Vector2 up => new(0, 1);
    public static implicit operator Vector3(Vector2 v) => new(v.x, v.y, 0);

    public static Vector2 MoveTowards(Vector2 current, Vector2 target, float maxStep)
    {
        float dx = target.x - current.x, dy = target.y - current.y, share = MathF.Min(1, maxStep / float.Hypot(dx, dy));
        return new(current.x + dx * share, current.y + dy * share);
    }
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 forward => new(0, 0, 1);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
}

public record struct Quaternion(float z)
{
    public static Quaternion identity => new(0);
    public static Quaternion Euler(float x, float y, float z) => new(z);
    /// <summary>
    /// Ignores forward, giving Unity's result only when forward is Vector3.forward.
    /// </summary>
    public static Quaternion LookRotation(Vector3 forward, Vector3 up) => new(float.RadiansToDegrees(MathF.Atan2(-up.x, up.y)));
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation;
    public Vector3 eulerAngles => new(0, 0, (rotation.z % 360 + 360) % 360);

    public void Translate(Vector3 v)
    {
        var (sin, cos) = MathF.SinCos(float.DegreesToRadians(rotation.z));
        position = new(position.x + v.x * cos - v.y * sin, position.y + v.x * sin + v.y * cos, position.z + v.z);
    }
}

public class GameObject
{
    public static List<GameObject> scene = [];
    public string tag;
    public Transform transform = new();
    public List<MonoBehaviour> components;
    internal float? destroyIn;

    public GameObject(string tag, params MonoBehaviour[] components)
    {
        this.tag = tag;
        this.components = [.. components];
        this.components.ForEach(component => component.gameObject = this);
    }

    public static void PlayFrame(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        var objects = scene.ToList();
        foreach (var component in objects.SelectMany(o => o.components))
        {
            if (!component.started) component.Call("Start");
            component.started = true;
            component.Call("Update");
        }
        // Fires every frame while two objects lie within one unit on both x and y, unlike Unity,
        // which calls OnCollisionEnter2D once per new contact between colliders.
        foreach (var a in objects)
            foreach (var b in objects)
                if (a != b && (a.transform.position - b.transform.position) is { x: > -1 and < 1, y: > -1 and < 1 })
                    a.components.ForEach(component => component.Call("OnCollisionEnter2D", new Collision2D(b)));
        scene.RemoveAll(o => (o.destroyIn -= deltaTime) < 0);
        Input.pressed = null;
    }
}

public class MonoBehaviour
{
    public GameObject gameObject;
    internal bool started;
    public Transform transform => gameObject.transform;

    internal void Call(string name, params object[] arguments) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, arguments);

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject(original.tag, [.. original.components.Select(component => (MonoBehaviour)component.MemberwiseClone())]) { transform = { position = position, rotation = rotation } };
        GameObject.scene.Add(copy);
        return copy;
    }

    public static void Destroy(GameObject obj, float t = 0) => obj.destroyIn = t;
}

public record Collision2D(GameObject gameObject);

public static class Time
{
    public static float deltaTime;
}

public static class Input
{
    public static Vector3 mousePosition;
    public static string pressed;
    public static bool GetButtonDown(string buttonName) => buttonName == pressed;
}

public class Camera
{
    public static Camera main = new();
    /// <summary>
    /// Returns the point unchanged, unlike Unity, which projects it through the camera.
    /// </summary>
    public Vector3 ScreenToWorldPoint(Vector3 position) => position;
}

public static class Random
{
    /// <summary>
    /// Max is exclusive here; Unity's float Range includes it.
    /// </summary>
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}
