/*
 * Gives an entity a point collider from the custom collision module. Awake instantiates a collider
 * prefab, hands it to UtilityMethod.MoveToMainPlayer, and routes its hits to OnCollision.
 * OnCollision forwards each hit to the entity component set through the write-only EntityComponent
 * property.
 */
using Assets.Scripts.Framework.CustomCollisionModule;
using UnityEngine;

public class EntitySimpleCollider : MonoBehaviour
{
    public CustomPointCollider CustomCollider
    {
        get { return _customCollider; }
        private set { _customCollider = value; }
    }

    public EntityComponent EntityComponent { set { _entityComponent = value; } }

    private CustomPointCollider _customCollider;
    private EntityComponent _entityComponent;

    protected void Awake()
    {
        // If the prefab is absent, Resources.Load yields null and Instantiate throws, so Awake
        // stops before the callback is hooked.
        GameObject go = GameObject.Instantiate(Resources.Load("Model/Skill/SimpleEntityCollider", typeof(GameObject)) as GameObject) as GameObject;
        CustomCollider = go.GetComponent<CustomPointCollider>();
        CustomCollider.ExtraOnCollider = OnCollision;
        UtilityMethod.MoveToMainPlayer(go, false);
    }

    private void OnCollision(CustomCollider target, bool inside)
    {
        Debug.Log(string.Format("Trigger Entity: EntitySimpleCollider Id = {0}", this.GetInstanceID()));
        // EntityToFroMoveScript's Awake sets this component; until something sets it, a hit is
        // only logged.
        if (_entityComponent != null)
        {
            _entityComponent.OnSimpleColliderTriggerEnter();
        }
    }

    protected void OnDestroy()
    {
        if (CustomCollider != null)
        {
            // The callback is cleared before the collider object is destroyed, so the collider no
            // longer refers to this destroyed component.
            CustomCollider.ExtraOnCollider = null;
            Destroy(CustomCollider.gameObject);
        }
        CustomCollider = null;
        _entityComponent = null;
    }
}
