// Stands in for the Unity engine.
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public enum KeyCode { W }

public enum ForceMode { Impulse }

public struct Quaternion
{
    public static Quaternion identity;
}

public static class Time
{
    public static float deltaTime = 0.02f;
}

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
}

public static class Input
{
    public static float horizontal;
    public static KeyCode? key;
    /// <summary>
    /// Ignores axisName in this stub, unlike Unity, which reads the named axis.
    /// </summary>
    public static float GetAxis(string axisName) => horizontal;
    /// <summary>
    /// True whenever the key is set here, unlike Unity, which gives true only on the frame it is
    /// pressed.
    /// </summary>
    public static bool GetKeyDown(KeyCode key) => Input.key == key;
}

public class Object
{
    public static List<GameObject> scene = new();
    public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        // Ignores rotation and returns nothing, unlike Unity's Instantiate, which applies the
        // rotation and returns the clone.
        new GameObject(original.components.Skip(1).Select(c => (Component)c.MemberwiseClone()).ToArray()).transform.position = position;
    }

    /// <summary>
    /// Removes the object at once, whereas Unity delays destruction until after the current Update
    /// loop.
    /// </summary>
    public static void Destroy(GameObject obj) => scene.Remove(obj);
    public static T FindObjectOfType<T>() => scene.SelectMany(o => o.components).OfType<T>().FirstOrDefault();
}

public class GameObject : Object
{
    public Transform transform = new();
    public List<Component> components = new();
    public GameObject(params Component[] added)
    {
        components.AddRange(added.Prepend(transform));
        components.ForEach(c => c.gameObject = this);
        scene.Add(this);
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Transform : Component
{
    public Vector3 position, eulerAngles;
    public void Translate(float x, float y, float z)
    {
        float a = eulerAngles.y * MathF.PI / 180, cos = MathF.Cos(a), sin = MathF.Sin(a);
        position = new Vector3(position.x + x * cos + z * sin, position.y + y, position.z + z * cos - x * sin);
    }
}

public class Animator : Component
{
    public Dictionary<string, object> parameters = new();
    public void SetFloat(string name, float value) => parameters[name] = value;
    public void SetBool(string name, bool value) => parameters[name] = value;
}

public class Rigidbody : Component
{
    public float velocity;
    /// <summary>
    /// Only force.y is added, straight to velocity, unlike Unity, which applies the whole vector
    /// according to the mode.
    /// </summary>
    public void AddForce(Vector3 force, ForceMode mode) => velocity += force.y;
}

public class Collider : Component
{
    public Vector3 size = new(1, 1, 1);
}

public class Collision
{
    public Collider collider;
}

public class MonoBehaviour : Component
{
    static HashSet<GameObject> started = new();
    static HashSet<(Collider, Collider)> touching = new();
    public static void Frame()
    {
        foreach (var o in scene.ToList())
        {
            if (started.Add(o))
            {
                Send(o, "Start");
            }
            Send(o, "Update");
        }
        var all = scene.SelectMany(o => o.components).ToList();
        foreach (var r in all.OfType<Rigidbody>())
        {
            r.transform.position.y += r.velocity * Time.deltaTime;
            r.velocity -= 9.81f * Time.deltaTime;
        }
        var boxes = all.OfType<Collider>().ToList();
        foreach (var (a, b) in boxes.SelectMany(a => boxes.Select(b => (a, b))))
        {
            Vector3 p = a.transform.position, q = b.transform.position;
            if (a.gameObject != b.gameObject && Math.Abs(p.x - q.x) * 2 <= a.size.x + b.size.x && Math.Abs(p.y - q.y) * 2 <= a.size.y + b.size.y && Math.Abs(p.z - q.z) * 2 <= a.size.z + b.size.z)
            {
                if (touching.Add((a, b)))
                {
                    Send(a.gameObject, "OnCollisionEnter", new Collision { collider = b });
                }
                Send(a.gameObject, "OnTriggerStay", b);
                if (q.y < p.y && a.GetComponent<Rigidbody>() is Rigidbody rb)
                {
                    rb.velocity = Math.Max(rb.velocity, 0);
                }
            }
            else if (touching.Remove((a, b)))
            {
                Send(a.gameObject, "OnTriggerExit", b);
            }
        }
    }

    static void Send(GameObject target, string message, params object[] arguments)
    {
        foreach (var b in target.components.OfType<MonoBehaviour>())
        {
            b.GetType().GetMethod(message, Instance | Public | NonPublic)?.Invoke(b, arguments);
        }
    }
}
