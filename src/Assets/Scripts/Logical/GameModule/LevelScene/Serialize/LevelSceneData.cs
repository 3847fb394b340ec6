/*
 * Holds one level scene's data: its LevelSceneInfo, separate arrays of art and ordinary scene
 * nodes, and left and right distance constants.
 */
namespace Assets.Scripts.Logical.GameModule.LevelScene.Serialize
{
    public class LevelSceneData
    {
        public const float LeftValidDistance = 10.0f;
        public const float RightValidDistance = 20.0f;

        /// <summary>
        /// The art distances (30 and 100) are three and five times the ordinary ones (10 and 20);
        /// in both pairs the right value exceeds the left.
        /// </summary>
        public const float ArtLeftValidDistance = 30.0f;
        public const float ArtRightValidDistance = 100.0f;

        private LevelSceneInfo _info;

        private LevelSceneNode[] _artSceneNodes;
        private LevelSceneNode[] _sceneNodes;
    }
}
