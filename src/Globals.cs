using UnityEngine;

/// <summary>
/// The shared objects of the run's scene; Instance is null when no run is loaded.
/// </summary>
public class Globals : MonoBehaviour
{
    public static Globals Instance;

    /// <summary>
    /// Parent of the roles' objects; each is named after the serial id of the entity it owns.
    /// </summary>
    public Transform RolesParent;

    protected void Awake()
    {
        Instance = this;
    }

    protected void OnDestroy()
    {
        if (Instance == this)
            Instance = null;
    }
}
