/*
 * Camera-block scene node reporting NodeType.CameraBlock, storing a block direction and a
 * forced-back flag; its instance adds a BoxCollider and a CameraBlockEntity component.
 */
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelScene.Serialize
{
    public partial class LevelSceneNodeCameraBlock : LevelSceneNode
	{

        private CameraBlockEntity.EBlockDirect _blockDirect;

        private bool _isForcedBack;
		
        public class CameraBlockNodeInstance : NodeInstance
		{
			public BoxCollider ColliderCpt;
			public CameraBlockEntity CameraBlockEntityCpt;
		}

        public override NodeType GetNodeType()
        {
            return NodeType.CameraBlock;
        }
	}
}
