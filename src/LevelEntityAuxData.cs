using Assets.Scripts.Common;
using UnityEngine;

/// <summary>
/// Serialized pools of prebuilt entity nodes, grouped by type.
/// </summary>
public class LevelEntityAuxData : MonoBehaviour
{
    [System.Serializable]
    public class LevelEntityAuxNodeData
    {
        public GameObject Go = null;
        public Transform Tf = null;
        public Entity EntityCpt = null;
        public EntityComponent EntityComponentCpt = null;

        /// <summary>
        /// What the level placed on this node, such as a FriendMonsterData.
        /// </summary>
        public object PD = null;

        public IEntityNodeDataComponent NodeData = null;

        public int mapID;
        public int entityID;
        public int row;
        public int line;
        public int entityInstanceID;
        public bool vertical;

        public enum EMonsterType
        {
            None,
            Mount,
        }

        /// <summary>
        /// Mount for a monster that the player can ride; the doppelganger leaves those alone.
        /// </summary>
        public EMonsterType m_eMonsterType;

        /// <summary>
        /// Set while a pet replaces the entity.
        /// </summary>
        public bool replacing;

        /// <summary>
        /// The nodes placed against this one; removing a wall takes it out of this list.
        /// </summary>
        public System.Collections.Generic.List<LevelEntityAuxNodeData> walls = new System.Collections.Generic.List<LevelEntityAuxNodeData>();
    }

    public enum RemoveEntityType
    {
        RET_DISAPPEAR,
        RET_DESTROY,
    }

    /// <summary>
    /// A level entity's loaded asset; ALref is the Entity it makes.
    /// </summary>
    public class EntityAL
    {
        public Object ALref;
    }

    private static readonly System.Collections.Generic.List<LevelEntityAuxNodeData> RuntimeNodes = new System.Collections.Generic.List<LevelEntityAuxNodeData>();
    private static readonly System.Collections.Generic.Dictionary<long, EntityAL> ALs = new System.Collections.Generic.Dictionary<long, EntityAL>();
    private static int _lastInstanceID;

    public static EntityAL GetAL(int mapId, int entityId)
    {
        EntityAL al;
        ALs.TryGetValue(((long)mapId << 32) | (uint)entityId, out al);
        return al;
    }

    /// <summary>
    /// Sets large to the entity of the asset with these ids, or null when none is loaded.
    /// </summary>
    public static void LargeCopy(ref Entity large, int mapID, int entityID)
    {
        EntityAL al = GetAL(mapID, entityID);
        large = al != null ? al.ALref as Entity : null;
    }

    /// <summary>
    /// Places the map's entity at row and line, as a wall of the node with parentInstanceID
    /// unless that is -1; returns the new node's instance id.
    /// </summary>
    public static int AddRuntimeEntity(Vector3 position, int mapID, int entityID, int row, int line, bool vertical, int parentInstanceID)
    {
        GameObject go = new GameObject(entityID.ToString());
        go.transform.position = position;
        Entity entity = go.AddComponent<Entity>();
        entity.mapId = mapID;
        entity.entityId = entityID;
        _lastInstanceID += 1;
        LevelEntityAuxNodeData node = new LevelEntityAuxNodeData { Go = go, Tf = go.transform, EntityCpt = entity, mapID = mapID, entityID = entityID, row = row, line = line, vertical = vertical, entityInstanceID = _lastInstanceID };
        entity.AuxNode = node;
        LevelEntityAuxNodeData parent = RuntimeNodes.Find(n => n.entityInstanceID == parentInstanceID);
        if (parent != null)
        {
            parent.walls.Add(node);
        }
        RuntimeNodes.Add(node);
        long key = ((long)mapID << 32) | (uint)entityID;
        if (!ALs.ContainsKey(key))
        {
            ALs[key] = new EntityAL { ALref = entity };
        }
        return node.entityInstanceID;
    }

    /// <summary>
    /// Takes the node out of the level and out of the walls it belongs to; a disappearing entity
    /// is hidden, a destroyed one destroyed.
    /// </summary>
    public static void RemoveRuntimeEntity(int row, int line, int entityInstanceID, RemoveEntityType type)
    {
        LevelEntityAuxNodeData node = RuntimeNodes.Find(n => n.row == row && n.line == line && n.entityInstanceID == entityInstanceID);
        if (node == null)
        {
            return;
        }
        RuntimeNodes.Remove(node);
        foreach (LevelEntityAuxNodeData other in RuntimeNodes)
        {
            other.walls.Remove(node);
        }
        if (type == RemoveEntityType.RET_DESTROY)
        {
            Destroy(node.Go);
        }
        else
        {
            node.Go.SetActive(false);
        }
    }

    /// <summary>
    /// The level's nodes within range of the position.
    /// </summary>
    public static System.Collections.Generic.List<LevelEntityAuxNodeData> NodesInRange(Vector3 position, float range)
    {
        return RuntimeNodes.FindAll(n =>
        {
            Vector3 offset = n.Tf.position - position;
            return Vector3.Dot(offset, offset) <= range * range;
        });
    }

    /// <summary>
    /// The level's nodes of the entity type within range of the position; nodes that a pet is
    /// replacing only with includeReplacing. The list is a copy, so the caller may remove nodes.
    /// </summary>
    public static System.Collections.Generic.List<LevelEntityAuxNodeData> IterateNodesInRange(Vector3 position, float range, RESINFO.EntityType type, bool includeReplacing)
    {
        return NodesInRange(position, range).FindAll(n => n.EntityCpt.EtyType == type && (includeReplacing || !n.replacing));
    }

    /// <summary>
    /// Placement data of a friend monster: the friend it shows.
    /// </summary>
    public class FriendMonsterData
    {
        public string Account;
        public uint NType;
        public string Nickname;
        public string HeadImg;
    }

    [System.Serializable]
    public class LevelEntityAuxTypeData
    {
        public LevelEntityAuxNodeData[] NodeDatas = null;

        /// <summary>
        /// Not serialized; it is rebuilt from NodeDatas when Initialize runs.
        /// </summary>
        [System.NonSerialized]
        public CircleBuffer<LevelEntityAuxNodeData> NodeBuffer = null;

        public void Initialize()
        {
        }

        public void Uninitialize()
        {
        }
    }

    public LevelEntityAuxTypeData[] TypeDatas = null;
}
