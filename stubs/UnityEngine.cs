// A plain stand-in for the Unity engine.
namespace UnityEngine;

using System.Collections;
using System.Collections.Generic;

public record struct Vector2(float x, float y);

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 left => new(-1, 0, 0);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
}

public struct Quaternion;

public class Collision2D;

public class Rigidbody2D
{
    public Vector2 velocity;
}

public enum KeyCode { UpArrow = 38, DownArrow = 40 }

public static class Time
{
    public static float deltaTime;
}

public static class Input
{
    public static KeyCode? key;
    public static bool GetKeyDown(KeyCode code) => key == code;
}

public static class Debug
{
    public static void Log(object message) => System.Console.WriteLine(message);
}

public static class Random
{
    public static float Range(float min, float max) => min + (max - min) * System.Random.Shared.NextSingle();
}

public class WaitForSeconds(float seconds)
{
    public float seconds = seconds;
}

public class GameObject
{
    public static List<GameObject> scene = new();
    public Vector3 position;
    public Quaternion rotation;
    public GameObject transform => this;
    /// <summary>
    /// This removes the object at once, while Unity defers destruction to the end of the frame.
    /// </summary>
    public static void Destroy(GameObject obj) => scene.Remove(obj);

    public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = (GameObject)original.MemberwiseClone();
        copy.position = position;
        scene.Add(copy);
    }
}

public class MonoBehaviour : GameObject
{
    public GameObject gameObject => this;
    /// <summary>
    /// Unity runs the routine to its first yield at once, but here it first advances on the next
    /// Update.
    /// </summary>
    public void StartCoroutine(IEnumerator routine) => scene.Add(new Coroutine(routine));
}

class Coroutine(IEnumerator routine) : GameObject
{
    void Update()
    {
        if (routine.Current is not WaitForSeconds wait || (wait.seconds -= Time.deltaTime) < 0.01f)
        {
            routine.MoveNext();
        }
    }
}
