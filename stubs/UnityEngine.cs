// Stand-in for the Unity engine: only the members that src/ and the example scene use.
using System.Reflection;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;

    public static Vector3 forward => new() { z = 1 };
    public static Vector3 operator -(Vector3 a, Vector3 b) => new() { x = a.x - b.x, y = a.y - b.y, z = a.z - b.z };
    public static float Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;
}

public class Transform
{
    public Vector3 position;

    // Nothing is rotated in the stand-in.
    public Vector3 TransformDirection(Vector3 direction) => direction;
}

public class GameObject
{
    public string tag = "Untagged";
    public bool active = true;
    public Transform transform = new();

    public void SetActive(bool value) => active = value;

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        Component.all.Add(component);
        return component;
    }

    public T GetComponent<T>() => Component.all.Where(c => c.gameObject == this).OfType<T>().FirstOrDefault();

    // Calls the method of that name, public or not, on each component of this object.
    public void SendMessage(string methodName, object value = null)
    {
        foreach (var c in Component.all.Where(c => c.gameObject == this))
            c.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                ?.Invoke(c, value == null ? null : new[] { value });
    }
}

public class Component
{
    // The scene's components; the scene clears it when it starts.
    public static readonly List<Component> all = new();

    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component { }

public class Collider : Component { }

public class Animation : Component
{
    public void Play(string animation) => Debug.Log("Play " + animation);
}

public struct RaycastHit
{
    public Collider collider;
}

public static class Physics
{
    // The nearest collider within 0.5 of the ray and 0 to maxDistance along it; direction is a unit vector.
    public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance)
    {
        hit = default;
        foreach (var c in Component.all.OfType<Collider>())
        {
            var along = c.transform.position - origin;
            var distance = Vector3.Dot(along, direction);
            if (distance >= 0 && distance <= maxDistance && Vector3.Dot(along, along) - distance * distance <= 0.25f)
            {
                maxDistance = distance;
                hit.collider = c;
            }
        }
        return hit.collider != null;
    }
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class Application
{
    // Does nothing, as in the editor.
    public static void Quit() { }
}

public enum QualityLevel { Fastest, Fast, Simple, Good, Beautiful, Fantastic }

public static class QualitySettings
{
    public static QualityLevel currentLevel;
}
