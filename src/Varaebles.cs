using UnityEngine;

/// <summary>
/// The project's own component on a particle emitter: the damage each of its particles deals.
/// </summary>
public class Varaebles : MonoBehaviour
{
    public int Damage;
}
