/*
 * Abstract base for scene nodes. Each subclass reports its NodeType through GetNodeType and
 * carries a ushort ResourceIndex. The nested NodeInstance holds a type, prefab name, GameObject,
 * Transform and Colliders, plus a virtual Recycle that takes a parent Transform.
 */
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelScene.Serialize
{
	/// <summary>
	/// 场景节点
	/// </summary>
	public abstract class LevelSceneNode
    {
        /// <summary>
        /// The values fall in numeric bands: 0 to 3 for scene kinds, 10000 to 10007 for cameras,
        /// terrain and triggers, 12000 to 12001 for barriers, 13000 to 13001 for animation
        /// templates, and 65000 for common. Each band has unused numbers after its last value.
        /// </summary>
        public enum NodeType
        {
            // 道具场景
            SimplePi = 0,
            // 动画场景
            ArtAnimation = 1,
            // 遮罩层场景
            MaterialPi = 2,
			// 动画计数场景
            ArtCount = 3,

            // 相机遮挡
            CameraBlock = 10000,
            // 地形
            Terrain = 10001,
            // 重生
            Reborn = 10002,
            // 雾触发器
            FogTrigger = 10003,
            // 弹射
            Eject = 10004,
            // 相机触发器
            CameraTrigger = 10005,
            // 移动平台
            MovablePlatform = 10006,
            // 分块触发器
            SectionChangeCamTrigger = 10007,

            // 静态障碍物
            StaticBarrier = 12000,
            // 动态障碍物
            DynamicBarrier = 12001,

            // 动画模板
            AniTpl = 13000,
            // 带光动画模板
            AniTplLight = 13001,

            // 公用物资
            Common = 65000,
        }

        public abstract NodeType GetNodeType();
        /// <summary>
        /// ushort, so it ranges from 0 to 65535.
        /// </summary>
        public ushort ResourceIndex;

		/// <summary>
		/// 场景节点实例
		/// </summary>
		public class NodeInstance
		{
			public NodeType Type;
			public string PrefabName;
			public GameObject Go;
			public Transform Tf;
			public Collider[] Colliders;

		    /// <summary>
		    /// Virtual; AniTplNodeInstance overrides it, while ArtAnimationNodeInstance and
		    /// CameraBlockNodeInstance inherit this version.
		    /// </summary>
		    public virtual void Recycle(Transform parent)
			{
			}
		}
	}
}
