// Working replacements of the uScript nodes that the two graphs call, written from the graphs'
// calls with only the members that they call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using UnityEngine;

/// <summary>
/// Turns each target from its rotation to the one that faces Focus, over `time` seconds of Update.
/// </summary>
public class uScriptAct_LookAt : uScriptLogic
{
    public delegate void uScriptEventHandler(object sender, EventArgs args);

    public enum LockAxis { None }

    public event uScriptEventHandler Finished;

    private readonly List<(Transform transform, Quaternion from, Quaternion to)> turning = new List<(Transform, Quaternion, Quaternion)>();
    private float duration;
    private float elapsed;

    public void In(GameObject[] Target, object Focus, float time, LockAxis lockAxis)
    {
        turning.Clear();
        Vector3 focus = ((GameObject) Focus).transform.position;
        foreach (GameObject target in Target.Where(t => t != null))
        {
            Transform transform = target.transform;
            Vector3 direction = Vector3.Normalize(focus - transform.position);
            turning.Add((transform, transform.rotation, Quaternion.CreateFromYawPitchRoll(MathF.Atan2(direction.X, direction.Z), -MathF.Asin(direction.Y), 0)));
        }
        duration = time;
        elapsed = 0;
    }

    public void Update()
    {
        if (turning.Count == 0) return;
        elapsed += Time.deltaTime;
        bool done = duration <= 0 || elapsed >= duration;
        foreach (var turn in turning)
        {
            turn.transform.rotation = done ? turn.to : Quaternion.Slerp(turn.from, turn.to, elapsed / duration);
        }
        if (!done) return;
        turning.Clear();
        if (Finished != null) Finished(this, EventArgs.Empty);
    }
}

public class uScriptAct_GetGameObjectsByTag : uScriptLogic
{
    public bool GameObjectsFound { get; private set; }

    public void In(string Tag, out GameObject FirstGameObject, out GameObject[] GameObjects, out int GameObjectCount)
    {
        GameObjects = GameObject.FindGameObjectsWithTag(Tag);
        GameObjectCount = GameObjects.Length;
        FirstGameObject = GameObjects.FirstOrDefault();
        GameObjectsFound = GameObjectCount > 0;
    }
}

public class uScriptCon_IsNull : uScriptLogic
{
    public bool IsNull { get; private set; }
    public bool IsNotNull { get { return !IsNull; } }

    public void In(GameObject[] Target)
    {
        IsNull = Target.Any(t => t == null);
    }
}

public class uScriptAct_SubtractInt : uScriptLogic
{
    public bool Out { get; private set; }

    public void In(int A, int B, out int IntResult, out float FloatResult)
    {
        IntResult = A - B;
        FloatResult = IntResult;
        Out = true;
    }
}

public class uScriptCon_CompareBool : uScriptLogic
{
    public bool True { get; private set; }

    public void In(bool Bool)
    {
        True = Bool;
    }
}

public class uScriptAct_SetBool : uScriptLogic
{
    public bool Out { get; private set; }

    public void True(out bool Target)
    {
        Target = true;
        Out = true;
    }

    public void False(out bool Target)
    {
        Target = false;
        Out = true;
    }
}

/// <summary>
/// Appends the materials to each target's Renderer and reports the slot of the one added.
/// </summary>
public class uScriptAct_AddMaterial : uScriptLogic
{
    public bool Out { get; private set; }

    public void In(GameObject[] Target, Material[] materialName, out int materialIndex)
    {
        materialIndex = 0;
        foreach (Renderer renderer in Renderers(Target))
        {
            renderer.materials = renderer.materials.Concat(materialName).ToArray();
            materialIndex = renderer.materials.Length - 1;
        }
        Out = true;
    }

    internal static IEnumerable<Renderer> Renderers(GameObject[] targets)
    {
        return targets.Where(t => t != null).Select(t => t.GetComponent<Renderer>()).Where(r => r != null);
    }
}

public class uScriptAct_RemoveMaterial : uScriptLogic
{
    public bool Out { get; private set; }

    public void In(GameObject[] Target, int materialIndex)
    {
        foreach (Renderer renderer in uScriptAct_AddMaterial.Renderers(Target))
        {
            List<Material> materials = renderer.materials.ToList();
            if (materialIndex >= 0 && materialIndex < materials.Count) materials.RemoveAt(materialIndex);
            renderer.materials = materials.ToArray();
        }
        Out = true;
    }
}

/// <summary>
/// A countdown driven once a frame through DrivenDelay.
/// </summary>
public class uScriptAct_Delay : uScriptLogic
{
    public bool AfterDelay { get; private set; }

    private float remaining;
    private bool running;
    private bool singleFrame;

    public void In(float Duration, bool SingleFrame)
    {
        remaining = Duration;
        running = true;
        singleFrame = SingleFrame;
        AfterDelay = false;
    }

    public void Stop(float Duration, bool SingleFrame)
    {
        running = false;
        AfterDelay = false;
    }

    public bool DrivenDelay()
    {
        if (!running)
        {
            if (singleFrame) AfterDelay = false;
            return false;
        }
        remaining -= Time.deltaTime;
        if (remaining <= 0)
        {
            running = false;
            AfterDelay = true;
        }
        return true;
    }
}
