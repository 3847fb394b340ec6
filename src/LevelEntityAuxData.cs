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
