// A stand-in for the Unity engine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine;
public enum KeyCode { Space, R }
public record struct Color(float r, float g, float b);
public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
}
public static class Mathf { public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max); }
public static class Random { public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min); }
/// <summary>
/// Fixed at 0.02, unlike Unity's per-frame value.
/// </summary>
public static class Time { public static float deltaTime = 0.02f; }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public static class PlayerPrefs
{
    /// <summary>
    /// Memory only, unlike Unity, which saves these between runs.
    /// </summary>
    static Dictionary<string, float> Values = new();
    public static float GetFloat(string key) => Values.GetValueOrDefault(key);
    public static void SetFloat(string key, float value) => Values[key] = value;
}
public static class Input
{
    public static string Line = "0 0";
    public static float GetAxis(string axisName) => float.Parse(Line.Split(' ')[axisName == "Horizontal" ? 0 : 1]);
    public static bool GetKeyDown(KeyCode key) => Line.Split(' ').Contains(key.ToString());
}
public class Object
{
    public static List<GameObject> Scene = new();
    static Dictionary<GameObject, float> DestroyTimes = new();
    static HashSet<Object> Started = new();
    static HashSet<(Object, Object)> Touched = new();
    public static T FindObjectOfType<T>() => Active().OfType<T>().FirstOrDefault();
    public static void Destroy(GameObject obj, float t) => DestroyTimes[obj] = t;
    public static GameObject Instantiate(GameObject original, Vector3 position, Vector3 rotation)
    {
        // Starts active even from an inactive original, unlike Unity.
        GameObject copy = new() { tag = original.tag };
        copy.Components.AddRange(original.Components.Skip(1).Select(component => (Component)component.MemberwiseClone()));
        copy.Components.ForEach(component => component.gameObject = copy);
        (copy.transform.position, copy.transform.rotation) = (position, rotation);
        return copy;
    }
    public static void Step()
    {
        foreach (GameObject obj in DestroyTimes.Keys.ToList())
            if ((DestroyTimes[obj] -= Time.deltaTime) <= 0) Scene.Remove(obj);
        foreach (MonoBehaviour script in Active().OfType<MonoBehaviour>().ToList())
        {
            if (Started.Add(script)) Call(script, "Start");
            Call(script, "Update");
        }
        foreach (Rigidbody body in Active().OfType<Rigidbody>())
        {
            body.velocity.y -= 9.81f * Time.deltaTime;
            body.transform.position += body.velocity * Time.deltaTime;
            if (body.transform.position.y < 1) (body.transform.position.y, body.velocity.y) = (1, 0);
            // Fires once per body–collider pair for the whole run, on the body's first script
            // only, unlike Unity, which fires on each entry and on both objects.
            foreach (Collider collider in Active().OfType<Collider>())
                if ((collider.transform.position + body.transform.position * -1).magnitude < 1 && Touched.Add((body, collider)))
                    Call(body.GetComponent<MonoBehaviour>(), "OnTriggerEnter", collider);
        }
    }
    static IEnumerable<Component> Active() => Scene.Where(o => o.activeSelf).SelectMany(o => o.Components);
    static void Call(Object script, string name, params object[] args) => script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, args);
}
public class GameObject
{
    public List<Component> Components = new();
    public string tag;
    public bool activeSelf = true;
    public GameObject() { AddComponent<Transform>(); Object.Scene.Add(this); }
    public Transform transform => (Transform)Components[0];
    public void SetActive(bool value) => activeSelf = value;
    public T AddComponent<T>() where T : Component, new() { T component = new() { gameObject = this }; Components.Add(component); return component; }
}
public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
    public T GetComponent<T>() => gameObject.Components.OfType<T>().FirstOrDefault();
}
public class MonoBehaviour : Component { }
public class Collider : Component { }
public class Rigidbody : Component { public Vector3 velocity; public void AddForce(float x, float y, float z) => velocity += new Vector3(x, y, z) * 0.02f; }
public class Transform : Component
{
    public Vector3 position, rotation = new(0, 0, 1);
    public Vector3 forward => rotation * (1 / rotation.magnitude);
    public void LookAt(Transform target) => rotation = target.position + position * -1;
    /// <summary>
    /// Turns about y only, ignoring x and z, unlike Unity.
    /// </summary>
    public void Rotate(float x, float y, float z)
    {
        (float sin, float cos) = MathF.SinCos(y * MathF.PI / 180);
        rotation = new(rotation.x * cos + rotation.z * sin, rotation.y, rotation.z * cos - rotation.x * sin);
    }
}
