using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.GameMaterial
{
    /// <summary>
    /// Holds the player's material pack and the material table that its materials read.
    /// </summary>
    public class GameMain : Singleton<GameMain>
    {
        public MaterialPack Material { get; private set; }

        public MaterialConfig Configer { get; private set; }

        public void Initialize()
        {
            Configer = new MaterialConfig();
            Configer.Load();
            Material = new MaterialPack();
        }
    }
}
