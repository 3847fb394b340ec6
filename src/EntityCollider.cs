/*
 * Unity component that ties an entity's collider object to its EntityComponent. It exposes three
 * colliders, for common, punch and skill-punch hits, and their setters are private, so only this
 * class assigns them.
 */
using Assets.Scripts.Logical.GameModule.LevelEntity.Component;
using UnityEngine;

public class EntityCollider : MonoBehaviour
{
    EntityComponent _entityCpt;
    Collider _commonCollider;
    Collider _punchCollider;
    Collider _skillPunchCollider;

    /// <summary>
    /// Write-only: the component can be set from outside, but only this class can read it.
    /// </summary>
    public EntityComponent EntityCpt
    {
        set { _entityCpt = value; }
    }

    public Collider CommonCollider
    {
        get { return _commonCollider; }
        private set { _commonCollider = value; }
    }

    public Collider PunchCollider
    {
        get { return _punchCollider; }
        private set { _punchCollider = value; }
    }

    public Collider SkillPunchCollider
    {
        get { return _skillPunchCollider; }
        private set { _skillPunchCollider = value; }
    }

    protected void OnDisable()
    {
        // Shrinks this object's BoxCollider to zero size when the object is disabled, so it no
        // longer covers any volume. This needs a BoxCollider on the same GameObject, because
        // GetComponent returns null when there is none.
        GetComponent<BoxCollider>().size = new Vector3(0, 0, 0);
    }

    /// <summary>
    /// Unity calls this when another collider enters a trigger on this object.
    /// </summary>
    protected void OnTriggerEnter(Collider other)
    {
    }

    public void LateUpdate()
    {
    }
}
