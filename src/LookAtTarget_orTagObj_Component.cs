using UnityEngine;

/// <summary>
/// The component that the engine calls for the graph LookAtTarget_orTagObj, joining the graph to its object.
/// </summary>
public class LookAtTarget_orTagObj_Component : MonoBehaviour
{
    public LookAtTarget_orTagObj ExposedVariables = new LookAtTarget_orTagObj( );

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
