// A plain stand-in for Unity, not the engine: what the scripts call and a host sets.
using System.Reflection;

namespace UnityEngine;

public record struct Vector2(float x, float y)
{
    public static Vector2 zero => new(0, 0);
    public static Vector2 operator -(Vector2 a, Vector2 b) => new(a.x - b.x, a.y - b.y);
    public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
    public static implicit operator Vector3(Vector2 v) => new(v.x, v.y, 0);
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
}

public class Transform
{
    public Vector3 position, eulerAngles;
    public void Rotate(Vector3 a) => eulerAngles = new(eulerAngles.x + a.x, eulerAngles.y + a.y, eulerAngles.z + a.z);
}

public class GameObject
{
    public string tag;
    public Transform transform = new();
    public List<Component> components = new();
    public bool CompareTag(string t) => tag == t;
    public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
    // Calls private ones too, as Unity does.
    public void SendMessage(string name, object value = null)
    {
        // A component without the method is silently skipped; Unity by default logs an error when
        // no component receives the message.
        foreach (var c in components)
            c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(c, value == null ? null : new[] { value });
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(c => c is T);
}
public class MonoBehaviour : Component { }
public class Rigidbody2D : Component { public Vector2 velocity; }
public class Collider2D : Component { }
public class Texture2D { public string name; }
/// <summary>
/// Returns the point unchanged, where Unity maps it through the camera's projection.
/// </summary>
public class Camera { public static Camera main; public Vector3 ScreenToWorldPoint(Vector3 p) => p; }

public enum KeyCode { Q, E }
public static class Input
{
    public static Vector3 mousePosition;
    public static bool[] buttons = new bool[3];
    public static KeyCode? key;
    public static bool GetMouseButton(int button) => buttons[button];
    public static bool GetKey(KeyCode k) => key == k;
}

public enum CursorMode { Auto }
public static class Cursor
{
    public static Texture2D current;
    /// <summary>
    /// Only records the texture; hotspot and mode are ignored.
    /// </summary>
    public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode mode) => current = texture;
}

public static class Application { public static bool quitAsked; public static void Quit() => quitAsked = true; }
public static class Time { public static float deltaTime; }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
