// A stand-in for Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    public List<object> Components;
    float time;
    List<(float due, string name, Action run)> scheduled = new();

    public T GetComponent<T>() => (T)Components.Find(component => component is T);
    public object Call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
    public void StartCoroutine(string method) => Step((IEnumerator)Call(method));

    void Step(IEnumerator routine)
    {
        // Yielding null or anything but WaitForSeconds throws here, whereas Unity resumes a
        // coroutine that yields null on the next frame.
        if (routine.MoveNext())
            scheduled.Add((time + ((WaitForSeconds)routine.Current).seconds, null, () => Step(routine)));
    }

    public void Invoke(string method, float seconds) => scheduled.Add((time + seconds, method, () => Call(method)));
    public bool IsInvoking(string method) => scheduled.Exists(item => item.name == method);

    public void Frame(float deltaTime)
    {
        time += deltaTime;
        var due = scheduled.FindAll(item => item.due <= time);
        scheduled.RemoveAll(due.Contains);
        due.ForEach(item => item.run());
    }
}

public record WaitForSeconds(float seconds);

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
