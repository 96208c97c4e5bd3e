// Stand-in for the uScript runtime that the graphs name: the base of graphs and nodes, the
// attributes on a graph, and the two event components that start a graph or hand it hits.
using System;
using UnityEngine;

public class uScriptLogic
{
    public virtual void SetParent(GameObject g)
    {
    }
}

public class uScript_GUI
{
}

public class FriendlyNameAttribute : Attribute
{
    public FriendlyNameAttribute(string name, string description)
    {
    }
}

public class NodePath : Attribute
{
    public NodePath(string path)
    {
    }
}

/// <summary>
/// Raises uScriptStart on its first Update and uScriptLateStart on its first LateUpdate.
/// </summary>
public class uScript_Global : MonoBehaviour
{
    public delegate void uScriptEventHandler(object sender, EventArgs args);

    public event uScriptEventHandler uScriptStart;
    public event uScriptEventHandler uScriptLateStart;

    private bool started;
    private bool lateStarted;

    void Update()
    {
        if (started) return;
        started = true;
        if (uScriptStart != null) uScriptStart(this, EventArgs.Empty);
    }

    void LateUpdate()
    {
        if (lateStarted) return;
        lateStarted = true;
        if (uScriptLateStart != null) uScriptLateStart(this, EventArgs.Empty);
    }
}

/// <summary>
/// Raises Collision with the colliding object when the engine sends OnParticleCollision.
/// </summary>
public class uScript_Particle : MonoBehaviour
{
    public delegate void uScriptEventHandler(object sender, ParticleCollisionEventArgs args);

    public class ParticleCollisionEventArgs : EventArgs
    {
        public GameObject GameObject { get; private set; }

        public ParticleCollisionEventArgs(GameObject gameObject)
        {
            GameObject = gameObject;
        }
    }

    public event uScriptEventHandler Collision;

    void OnParticleCollision(GameObject other)
    {
        if (Collision != null) Collision(this, new ParticleCollisionEventArgs(other));
    }
}
