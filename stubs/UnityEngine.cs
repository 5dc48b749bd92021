// Stand-in for Unity as the unhollower makes it: transforms and components built in code.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class Object
{
    /// <summary>
    /// Only a null test; Unity's operator also gives false for a destroyed object.
    /// </summary>
    public static implicit operator bool(Object o) => o is object;
}

public class Component : Object
{
    public Transform transform;
    /// <summary>
    /// Transforms never appear in the result, so asking for Transform gives an empty array, unlike
    /// Unity.
    /// </summary>
    public T[] GetComponentsInChildren<T>() => transform.Below().OfType<T>().ToArray();
    public T GetComponentInChildren<T>() => GetComponentsInChildren<T>().FirstOrDefault();
}

public class Behaviour : Component
{
    public bool enabled = true;
}

public class MonoBehaviour : Behaviour
{
    public MonoBehaviour(IntPtr intPtr) { }
}

public class Transform : Component
{
    public string name;
    public Vector3 position;
    public Quaternion rotation;
    readonly List<Component> below = new();

    public Transform(string name, Transform parent = null)
    {
        this.name = name;
        transform = this;
        parent?.below.Add(this);
    }

    public T Add<T>(T component) where T : Component
    {
        component.transform = this;
        below.Add(component);
        return component;
    }

    public Transform Find(string path) => path.Split('/').Aggregate(this, (t, name) => t?.below.OfType<Transform>().FirstOrDefault(c => c.name == name));
    internal IEnumerable<Component> Below() => below.SelectMany(c => c is Transform t ? t.Below() : new[] { c });
}

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    /// <summary>
    /// A zero vector gives NaN here; Unity returns the zero vector.
    /// </summary>
    public Vector3 normalized => this * (1f / (float)Math.Sqrt(x * x + y * y + z * z));
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1f;
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public override string ToString() => $"({x:F1}, {y:F1}, {z:F1})";
}

public struct Quaternion
{
    public Vector3 forward;
    public static Quaternion LookRotation(Vector3 forward) => new() { forward = forward };
}

public static class Time
{
    public static float deltaTime;
}

public static class Random
{
    static readonly System.Random random = new();
    public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
}
