// A plain stand-in for the Unity engine, which cannot run here: only the members that the scripts
// call, and Engine.Frame, which plays one frame as the engine does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public static class Engine
{
    public static float time;
    public static readonly List<MonoBehaviour> behaviours = new();

    public static void Frame(float deltaTime)
    {
        time += deltaTime;
        foreach (var behaviour in behaviours.ToArray())
        {
            behaviour.Frame();
        }
    }
}

public class Object
{
    /// <summary>
    /// Takes effect at once, unlike Unity, which destroys at the end of the frame.
    /// </summary>
    public static void Destroy(Object obj) => Engine.behaviours.RemoveAll(b => b.gameObject == obj);
}

public class GameObject : Object
{
    public bool activeSelf = true;
    public void SetActive(bool value) => activeSelf = value;
}

public struct Vector3 { public float y; }

public class Transform { public Vector3 position; }

public class Component : Object
{
    public GameObject gameObject = new();
    public Transform transform = new();
}

public class Animator : Component
{
    readonly Dictionary<string, bool> bools = new();
    public void SetBool(string name, bool value) => bools[name] = value;
    public bool GetBool(string name) => bools.GetValueOrDefault(name);
}

public class SpriteRenderer : Component { public int sortingOrder; }

public static class Mathf { public static int RoundToInt(float f) => (int)Math.Round(f); }

public class WaitForSeconds(float seconds) { public readonly float seconds = seconds; }

public class MonoBehaviour : Component
{
    bool started;
    readonly List<(IEnumerator routine, float until)> waits = new();

    public MonoBehaviour() => Engine.behaviours.Add(this);

    public static void print(object message) => Console.WriteLine(message);

    // Runs the routine up to its next yield, then waits the game time that it asked for.
    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
        {
            // Any yield but a WaitForSeconds throws here, while Unity also takes null and waits a
            // frame.
            waits.Add((routine, Engine.time + ((WaitForSeconds)routine.Current).seconds));
        }
    }

    internal void Frame()
    {
        if (!started)
        {
            started = true;
            Call("Start");
        }
        Call("Update");
        foreach (var wait in waits.ToArray())
        {
            if (Engine.time >= wait.until)
            {
                waits.Remove(wait);
                StartCoroutine(wait.routine);
            }
        }
    }

    /// <summary>
    /// Public Start or Update are never called here, unlike Unity.
    /// </summary>
    void Call(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}
