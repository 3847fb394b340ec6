using Assets.Scripts.Common;
using RESINFO;

namespace Assets.Scripts.Logical.NewVersionReward
{
    /// <summary>
    /// The awards of this version for new players: accounts created from StartDate (server time)
    /// on. CurData stays null until the awards are loaded.
    /// </summary>
    public class NewVersionRewardDataMgr : Singleton<NewVersionRewardDataMgr>
    {
        public uint StartDate;
        public ResNewPlayerAward[] CurData;
    }
}
