using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Achieve;
using Protocol;

namespace Assets.Scripts.Framework.Config
{
    /// <summary>
    /// The game's configurations that several modules share, each read once through
    /// ResourceManager on first use.
    /// </summary>
    public class GameDataMgr : Singleton<GameDataMgr>
    {
        /// <summary>
        /// The pets that the server gave with the last award, by pet ID.
        /// </summary>
        public static readonly Dictionary<byte, CSDT_PET_GET_RESULT> Svr3CltPetInfoDic = new Dictionary<byte, CSDT_PET_GET_RESULT>();

        public readonly AchieveConfig achieveDatabin;

        public readonly CapsuleDatabin capsuleDatabin;

        private GameDataMgr()
        {
            achieveDatabin = new AchieveConfig();
            achieveDatabin.Initialize();
            capsuleDatabin = new CapsuleDatabin();
        }
    }
}
