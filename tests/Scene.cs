using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The engine's scene and clock are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Does the engine's part as the example does, and takes its objects out of the scene after each
/// test.
/// </summary>
public class Scene : IDisposable
{
    private readonly List<GameObject> objects = new List<GameObject>();

    protected GameObject Make(string name)
    {
        GameObject made = new GameObject(name);
        objects.Add(made);
        return made;
    }

    protected void Begin(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        foreach (GameObject o in objects) { o.SendMessage("Awake"); o.SendMessage("OnEnable"); }
        foreach (GameObject o in objects) o.SendMessage("Start");
    }

    protected void Frames(int count)
    {
        for (int i = 0; i < count; i++)
        {
            foreach (GameObject o in objects) o.SendMessage("Update");
            foreach (GameObject o in objects) o.SendMessage("LateUpdate");
        }
    }

    public void Dispose()
    {
        foreach (GameObject o in objects) UnityEngine.Object.Destroy(o);
    }
}
