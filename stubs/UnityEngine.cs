// A stand-in for the Unity engine.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public static void Destroy(Object o)
    {
        // Removal is immediate, unlike Unity, which defers destruction past the current Update
        // loop.
        if (o is Component c)
            c.gameObject.components.Remove(c);
        else
            Scene.objects.Remove((GameObject)o);
    }

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject { tag = original.tag, transform = { position = position } };
        foreach (var c in original.components)
            copy.components.Add((Component)c.MemberwiseClone());
        copy.components.ForEach(c => c.gameObject = copy);
        Scene.objects.Add(copy);
        // Start runs at once here, unlike Unity, which calls it before the object's first Update.
        copy.SendMessage("Start");
        return copy;
    }
}

public class GameObject : Object
{
    public Transform transform = new();
    public string tag;
    public List<Component> components = new();

    public void SendMessage(string methodName, params object[] value)
    {
        foreach (var c in components.ToArray())
            c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, value);
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;

    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : Component
{
    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
            Scene.routines.Add((this, routine, Time.time + ((WaitForSeconds)routine.Current).seconds));
    }
}

public class Collider2D : Component
{
}

public class Transform
{
    public Vector3 position;
}

public struct Vector3
{
    public float x, y;
}

public struct Quaternion
{
    public static Quaternion identity;
}

public class WaitForSeconds(float seconds)
{
    public float seconds = seconds;
}

public class SerializeFieldAttribute : System.Attribute
{
}

public static class Time
{
    public static float deltaTime, time;
}

public static class Random
{
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public static class Scene
{
    public static List<GameObject> objects = new();
    internal static List<(MonoBehaviour owner, IEnumerator routine, float at)> routines = new();

    public static void Frame(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        Time.time += deltaTime;
        foreach (var o in objects.ToArray())
            o.SendMessage("Update");
        foreach (var r in routines.ToArray())
            if (r.at <= Time.time)
            {
                routines.Remove(r);
                r.owner.StartCoroutine(r.routine);
            }
    }
}
