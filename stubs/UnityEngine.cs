// Stand-in for the Unity engine: only the members the scripts call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;

namespace UnityEngine;

public class Object
{
    /// <summary>
    /// Removes the object from the scene at once, while Unity defers Destroy until the end of the
    /// frame.
    /// </summary>
    public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);
}

public class GameObject
{
    public static List<GameObject> scene = new();
    public string name, tag;
    public bool activeSelf = true;
    public Transform transform;
    List<Component> components = new();

    /// <summary>
    /// A name left null stays null here, unlike Unity, which names such an object "New Game
    /// Object".
    /// </summary>
    public GameObject(string name = null)
    {
        this.name = name;
        scene.Add(this);
        transform = AddComponent<Transform>();
    }

    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : Component, new()
    {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }

    public T[] GetComponents<T>() => components.OfType<T>().ToArray();
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;

    public T GetComponent<T>() => gameObject.GetComponents<T>().FirstOrDefault();
}

public class MonoBehaviour : Component
{
}

public class Transform : Component
{
    public Vector3 position;
    public Matrix4x4 localToWorldMatrix => Matrix4x4.CreateTranslation(position.x, position.y, position.z);
}

public struct Vector3
{
    public float x, y, z;
    public static Vector3 zero => default;
}

public enum Color
{
    yellow = 1
}

public class Collider2D : Component
{
}

public enum RigidbodyConstraints2D
{
    None,
    FreezeRotation
}

public class Rigidbody2D : Component
{
    public RigidbodyConstraints2D constraints;
}

public static class Physics2D
{
    /// <summary>
    /// Ignores angle, unlike Unity, which rotates the box.
    /// </summary>
    public static Collider2D[] OverlapBoxAll(Vector3 point, Vector3 size, float angle) => GameObject.scene.Where(o => o.activeSelf
        && Math.Abs(o.transform.position.x - point.x) * 2 <= size.x && Math.Abs(o.transform.position.y - point.y) * 2 <= size.y)
        .SelectMany(o => o.GetComponents<Collider2D>()).ToArray();
}

public class Animator : Component
{
    public string played;
    public Dictionary<string, float> floats = new();

    public void Play(string state) => played = state;

    public void SetFloat(string name, float value) => floats[name] = value;
}

public class ParticleSystem : Component
{
    public bool isPlaying;

    public void Play() => isPlaying = true;
}

public class AudioClip
{
}

public class AudioSource : Component
{
    public AudioClip played;

    public void PlayOneShot(AudioClip clip) => played = clip;
}

public static class Gizmos
{
    public static Matrix4x4 matrix;
    public static Color color;
    public static Vector3[] wireCube;

    public static void DrawWireCube(Vector3 center, Vector3 size) => wireCube = new[] { center, size };
}
