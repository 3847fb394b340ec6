/*
 * Animation-template scene node, a partial subclass of LevelSceneNode, whose constructor takes an
 * optional light flag. It stores default, simple and animation node data, animation names with
 * next play times, and trigger settings (count, repeat, punch, one by one). Its instance type adds
 * an animated Transform and Animation, a node-instance container and two trigger components.
 */
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelScene.Serialize
{
    public partial class LevelSceneNodeAniTpl : LevelSceneNode
	{

        // 默认场景
        private string _aniDefault;
        // 动画场景
        private AniNodeData[] _aniSimpleNodeDatas;
        // 动画节点
        private AniNodeData[] _aniNodeDatas;
        private string[] _animationName;
        private float[] _aniNextPlayTime;
        /// <summary>
        /// byte, so the trigger count ranges from 0 to 255.
        /// </summary>
        private byte _triggerCount;
        private bool _repeatTrigger;
        private bool _triggerByPunch;
        private bool _targetOneByOne;
        private bool _oneByOneAnibreak;
        private bool _light;
		/// <summary>
		/// Callers that omit the argument get light set to false.
		/// </summary>
		public LevelSceneNodeAniTpl(bool light = false)
		{
		}

		public class AniTplNodeInstance : NodeInstance
		{
			public Transform AniTf;
			public Animation AnimationCpt;
			public LevelSceneNodeInstanceContainer NiContainer;

			// 触发触发器
			public Transform ActivateTriggerTf;
			public ActivateTrigger ActivateTriggerCpt;

			// 多物体同时触发触发器
			public Transform MultiTriggerTf;
			public MutilObjectAnimationTrigger MultiTriggerCpt;

			/// <summary>
			/// Overrides the base Recycle with the same parent Transform parameter.
			/// </summary>
			public override void Recycle(Transform parent)
			{
			}
        }

		/// <summary>
		/// Each entry pairs a prefab name with its own integer lightmap index.
		/// </summary>
		private class AniNodeData
		{
			public string PrefabName;
			public int LightmapIndex;
		}

        public override NodeType GetNodeType()
        {
            return NodeType.AniTpl;
        }
	}
}
