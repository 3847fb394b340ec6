using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameModule.LevelCamera;
using Assets.Scripts.Logical.GameModule.LevelEntity.Component;
using Assets.Scripts.Logical.GameModule.LevelEntity.EntityMove;
using static Assets.Scripts.Logical.GameModule.LevelEntity.LevelEntityResource;
using Assets.Scripts.Logical.GameModule.LevelPlayMode;
using UnityEngine;
using Assets.Scripts.Logical.Player;

/// <summary>
/// Pooled level object. Visibility and recycle changes are reported to listeners through
/// EventDelegate.
/// </summary>
public class Entity : MonoBehaviour
{
    public enum EntityEventType
    {
        ToVisible,      // 标记数据中进入到被显示的区域
        ToInVisilbe,    // 标记数据中出去到不被显示的区域
        Recycle,        // 被回收利用
    }

    /// <summary>
    /// Listeners set handled to tell the sender the event was dealt with; EscapeMonster uses this
    /// to hold off a recycle.
    /// </summary>
    public delegate void EntityEventDelegate(EntityEventType e, Entity o, ref bool handled);

    public enum VisibilityState
    {
        Visible,
        Invisible
    }

    /// <summary>
    /// None until the level puts the entity to use, and again once it is recycled.
    /// </summary>
    public enum EntityStatus
    {
        None,
        Used
    }

    /// <summary>
    /// Raised with the events of every entity, after the entity's own listeners.
    /// </summary>
    public static event EntityEventDelegate OnEntityEvent;

    public EntityLogicData TheLogicData = new EntityLogicData();

    public EntityTypeData TheEntityData = new EntityTypeData();

    /// <summary>
    /// Number of the entity in its level; the object of the role that owns it is named after it.
    /// </summary>
    public uint SerialId;

    public VisibilityState EntityVisibleState { get; private set; }

    public EntityStatus GetEntityStatus { get; private set; }

    public bool IsCanMagnet;

    /// <summary>
    /// Stored as int; the ResId setter casts from uint, so values above int.MaxValue become
    /// negative.
    /// </summary>
    [SerializeField]
    private int _resID = 0;

    /// <summary>
    /// A value of 0 is the default for both distances; Use supplies the real ones.
    /// </summary>
    [SerializeField]
    public int AutoShowDistance = 0;

    [SerializeField]
    public int AutoHideDistance = 0;

    private LevelEntityAuxData.LevelEntityAuxNodeData _auxNode = null;

    /// <summary>
    /// 在Entity中指是的当前对象模型GameObject
    /// </summary>
    private ModelData _modelData = null;

    private bool _restoreViewGoScale;

    private bool _addCheckDistanceUpdator;

    /// <summary>
    /// 实体类型
    /// </summary>
    public RESINFO.EntityType EtyType;

    private event EntityEventDelegate EventDelegate;

    public uint ResId { set { _resID =(int)value; } }

    public LevelEntityAuxData.LevelEntityAuxNodeData AuxNode { get { return _auxNode; } set { _auxNode = value; } }

    public ModelData ModelData { set { _modelData = value; } }

    public Vector3 Position { set { transform.position = value; } }

    /// <summary>
    /// The map and the map's entity that this entity was placed from.
    /// </summary>
    public int mapId;
    public int entityId;

    /// <summary>
    /// The entity's size relative to its model, which a pet copies when it replaces the entity.
    /// </summary>
    public float GetScroeSizeScale()
    {
        return transform.localScale.x;
    }

    /// <summary>
    /// Entities here carry no items, so nothing drops.
    /// </summary>
    public void DropAllItem()
    {
    }

    /// <summary>
    /// 使用/显示物体的时候需要的动作
    /// 而且提出显示区域的跨越距离
    /// </summary>
    public void Use(int autoShowDistance, int autoHideDistance)
    {
        AutoShowDistance = autoShowDistance;
        AutoHideDistance = autoHideDistance;
        GetEntityStatus = EntityStatus.Used;
    }

    #region 回收物体的时候需要的动作
    /// <summary>
    /// Call on return to the pool; it pairs with Use.
    /// </summary>
    public void Recycle()
    {
        GetEntityStatus = EntityStatus.None;
        RaiseEvent(EntityEventType.Recycle);
    }
    #endregion

    public void AddEvent(EntityEventDelegate d)
    {
        EventDelegate += d;
    }

    public void RemoveEvent(EntityEventDelegate d)
    {
        EventDelegate -= d;
    }

    private void RaiseEvent(EntityEventType e)
    {
        bool handled = false;
        if (EventDelegate != null)
            EventDelegate(e, this, ref handled);
        if (OnEntityEvent != null)
            OnEntityEvent(e, this, ref handled);
    }

    public IEntityNodeDataComponent GetNodeDataComponent(LevelEntityAuxData.LevelEntityAuxNodeData node)
    {
        return node.NodeData;
    }

    public object GetNodePD(LevelEntityAuxData.LevelEntityAuxNodeData node)
    {
        return node.PD;
    }

    /// <summary>
    /// The component on the node's object that plays the given EntityComponentEventType.
    /// </summary>
    public EntityComponent GetSpecifyComponent(LevelEntityAuxData.LevelEntityAuxNodeData node, int eventType)
    {
        foreach (EntityComponent component in node.Go.GetComponents<EntityComponent>())
        {
            if ((int)component.EventType == eventType)
                return component;
        }
        return null;
    }

    /// <summary>
    /// Alive while the entity holds its node in the level.
    /// </summary>
    public bool IsAlive()
    {
        return _auxNode != null;
    }

    /// <summary>
    /// Takes the entity out of the level at once; the killer is the role it died to.
    /// </summary>
    public void ForceKill(Role killer)
    {
        LevelEntityAuxData.RemoveRuntimeEntity(_auxNode.row, _auxNode.line, _auxNode.entityInstanceID, LevelEntityAuxData.RemoveEntityType.RET_DESTROY);
        _auxNode = null;
    }

    public void SetModelScaling(float scale)
    {

    }
    /// <summary>
    /// 开启Mesh组件显示物体本身
    /// 激活模型上绑定Collider组件
    /// 恢复Entity(不进入检查区域中)
    /// </summary>
    public void SetEntityVisible(bool enableCustomCollider = true)
    {
        EntityVisibleState = VisibilityState.Visible;
        RaiseEvent(EntityEventType.ToVisible);
    }
    /// <summary>
    /// 使用物体离开可显示区域之后要做动作
    /// </summary>
    protected void OnBecameInvisible()
    {
    }

    /// <summary>
    /// 设置物体之行的动作
    /// </summary>
    public void SetEntityInVisible()
    {
        EntityVisibleState = VisibilityState.Invisible;
        RaiseEvent(EntityEventType.ToInVisilbe);
    }

    /// <summary>
    /// 实体渲染动态检查
    /// </summary>
    protected void CheckDistance()
    {
    }

    /// <summary>
    /// 使用(显示物体)之后要做的动作
    /// </summary>
    protected void OnBecameVisible()
    {
    }

}
