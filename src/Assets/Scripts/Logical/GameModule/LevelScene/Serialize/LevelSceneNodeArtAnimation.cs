/*
 * Art-animation scene node reporting NodeType.ArtAnimation; its instance adds an animated
 * Transform and a trigger Transform with a BoxCollider.
 */
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelScene.Serialize
{
    public partial class LevelSceneNodeArtAnimation : LevelSceneNode
	{
		// 美术动画节点
		public class ArtAnimationNodeInstance : NodeInstance
		{
			public Transform AniTf;

            // 触发器
            public Transform TriggerTf;
            public BoxCollider TriggerColliderCpt;
			
        }

		public override NodeType GetNodeType()
		{
			return NodeType.ArtAnimation;
		}
	}
}
