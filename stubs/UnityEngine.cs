// Stand-in for the Unity engine: only the members that this project calls.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
#pragma warning disable CS0660, CS0661

namespace UnityEngine;

public class Object
{
    bool destroyed;
    public virtual string name { get; set; }
    public static bool operator ==(Object a, Object b) => a is null || a.destroyed ? b is null || b.destroyed : ReferenceEquals(a, b);
    public static bool operator !=(Object a, Object b) => !(a == b);
    /// <summary>
    /// Marks the object destroyed at once, whereas Unity delays destruction until after the current
    /// frame's update.
    /// </summary>
    public static void Destroy(Object obj)
    {
        obj.destroyed = true;
        (obj as GameObject)?.components.ForEach(c => c.destroyed = true);
    }
}

public class GameObject : Object
{
    internal readonly List<Component> components = new();
    public Transform transform { get; }
    public GameObject(string name)
    {
        this.name = name;
        transform = AddComponent<Transform>();
    }
    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        Call(component, "Awake");
        return component;
    }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    /// <summary>
    /// When no component has the method this stub skips silently, whereas Unity by default logs an
    /// error.
    /// </summary>
    public void SendMessage(string methodName) => components.ForEach(c => Call(c, methodName));
    static void Call(Component c, string methodName) =>
        c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
}

public class Component : Object
{
    public GameObject gameObject { get; internal set; }
    public Transform transform => gameObject.transform;
    public override string name => gameObject.name;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class Transform : Component { public Vector3 position; }

public class RectTransform : Transform { public Vector2 anchorMin, anchorMax; }

public class Camera : Component
{
    public static Camera main;
    public float orthographicSize = 5;
    /// <summary>
    /// Ignores aspect ratio and camera rotation, which Unity's viewport projection applies.
    /// </summary>
    public Vector3 WorldToViewportPoint(Vector3 p)
    {
        var eye = transform.position;
        return new Vector3((p.x - eye.x) / (2 * orthographicSize) + .5f, (p.y - eye.y) / (2 * orthographicSize) + .5f, p.z - eye.z);
    }
}

public struct Vector2
{
    public float x, y;
    public static implicit operator Vector2(Vector3 v) => new Vector2 { x = v.x, y = v.y };
    public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
    public override string ToString() => $"({x}, {y})";
}

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
}

public struct Color { public float r, g, b, a; }

public class Sprite : Object { }

public static class Debug
{
    public static void Log(object message) => System.Console.WriteLine(message);
}

public class HeaderAttribute : System.Attribute
{
    public int order;
    public HeaderAttribute(string header) { }
}
