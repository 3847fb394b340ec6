using Assets.Scripts.Common;
using Assets.Scripts.Logical.ControlFlow.CFCondition;
using RESINFO;

namespace Assets.Scripts.Logical.Guide.LocalGuide
{
    /// <summary>
    /// A local guide's requirement: a cooldown of some seconds from the start, or a player level
    /// of at least the condition's iParam1.
    /// </summary>
    public class GuideRequirementCondition : CFCondition
    {
        private readonly float _cdTime = -1;
        private readonly int _playerLevel = -1;

        public GuideRequirementCondition(uint cdTime)
        {
            _cdTime = cdTime;
        }

        public GuideRequirementCondition(ResControlFlowConditionData playerLevelReq)
        {
            _playerLevel = playerLevelReq.iParam1;
        }

        public override void Initialize()
        {
            if (_cdTime >= 0)
            {
                TimerManager.SetTimeOut(_cdTime, Finish);
            }
            else
            {
                CheckPlayerLevel();
            }
        }

        private void CheckPlayerLevel()
        {
            // TODO player level from the player data
        }
    }
}
