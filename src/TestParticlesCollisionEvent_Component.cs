using UnityEngine;

/// <summary>
/// The component that the engine calls for the graph TestParticlesCollisionEvent, joining the graph to its object.
/// </summary>
public class TestParticlesCollisionEvent_Component : MonoBehaviour
{
    public TestParticlesCollisionEvent ExposedVariables = new TestParticlesCollisionEvent( );

    void Awake()
    {
        ExposedVariables.Awake( );
        ExposedVariables.SetParent( gameObject );
    }

    void Start()
    {
        ExposedVariables.Start( );
    }

    void OnEnable()
    {
        ExposedVariables.OnEnable( );
    }

    void OnDisable()
    {
        ExposedVariables.OnDisable( );
    }

    void Update()
    {
        ExposedVariables.Update( );
    }

    void OnDestroy()
    {
        ExposedVariables.OnDestroy( );
    }
}
