// Stand-in for the Unity engine: what src/ calls, and a player loop of 1/8 s frames.
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public record struct Color(float r, float g, float b, float a)
{
    public static Color green => new(0, 1, 0, 1);
}

public class Object
{
    /// <summary>
    /// Removes the object at once, unlike Unity, which delays destruction until after the current
    /// Update loop.
    /// </summary>
    public static void Destroy(Object obj) => _ = obj is Component c ? c.gameObject.components.Remove(c) : PlayerLoop.scene.Remove((GameObject)obj);

    public static GameObject Instantiate(GameObject original, Vector3 position, Vector3 rotation)
    {
        var copy = new GameObject(original.components.Skip(1).Select(c => (Component)c.MemberwiseClone()).ToArray());
        (copy.transform.position, copy.transform.rotation) = (position, rotation);
        PlayerLoop.scene.Add(copy);
        return copy;
    }

    internal static void Call(object obj, string name, params object[] values) => obj.GetType().GetMethod(name, Instance | Public | NonPublic)?.Invoke(obj, values);
}

public class GameObject : Object
{
    public string tag;
    internal List<Component> components;
    public Transform transform => GetComponent<Transform>();
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public GameObject(params Component[] components)
    {
        this.components = components.Prepend(new Transform()).ToList();
        this.components.ForEach(c => c.gameObject = this);
    }

    /// <summary>
    /// A component lacking the method is skipped silently, whereas Unity by default logs an error
    /// when nothing receives the message.
    /// </summary>
    public void SendMessage(string methodName, params object[] values) => components.ToList().ForEach(c => Call(c, methodName, values));
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Transform : Component
{
    public Vector3 position;
    public Vector3 rotation = Vector3.UnitZ;
    public Vector3 forward => rotation;
    /// <summary>
    /// Always world up here, whereas Unity's Transform.up turns with the object's rotation.
    /// </summary>
    public Vector3 up => Vector3.UnitY;
    public void LookAt(Vector3 target) => rotation = Vector3.Normalize(target - position);
}

public class MonoBehaviour : Component
{
    internal string repeating;
    internal float due = float.MaxValue, rate;
    public void InvokeRepeating(string methodName, float time, float repeatRate) => (repeating, due, rate) = (methodName, PlayerLoop.time + time, repeatRate);
}

public class Rigidbody : Component
{
    public Vector3 force;
    /// <summary>
    /// Stores the last force instead of adding to it as Unity does; AddTorque below does nothing.
    /// </summary>
    public void AddForce(Vector3 force) => this.force = force;
    public void AddTorque(Vector3 torque) { }
}

public class Material
{
    public Color color;
}

public class Renderer : Component
{
    public Material material = new();
}

public class Animator : Component
{
    public Dictionary<string, bool> bools = new();
    public void SetBool(string name, bool value) => bools[name] = value;
}

public record Collision(GameObject gameObject);

public static class Input
{
    internal static int pressed;
    public static bool GetMouseButtonDown(int button) => button == pressed;
}

public static class Random
{
    public static float Range(float min, float max) => float.Lerp(min, max, System.Random.Shared.NextSingle());
}

public static class PlayerLoop
{
    public static List<GameObject> scene = new();
    internal static float time;
    static HashSet<MonoBehaviour> started = new();

    public static void Frame(int mouseButton = -1)
    {
        Input.pressed = mouseButton;
        foreach (var b in scene.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList().Where(b => scene.Contains(b.gameObject) && b.gameObject.components.Contains(b)))
        {
            if (started.Add(b))
            {
                Object.Call(b, "Start");
            }
            Object.Call(b, "Update");
            if (b.due <= time)
            {
                b.due += b.rate;
                Object.Call(b, b.repeating);
            }
        }
        time += 0.125f;
    }
}
