/*
 * Finishes a control-flow condition in one of two modes chosen by the constructor: a timer that
 * calls Finish after the cooldown, or a handler on the player's level changes that finishes once
 * the level reaches the threshold. Initialize starts the chosen mode and Uninitialize unhooks the
 * level handler.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.ControlFlow.CFCondition;
using Assets.Scripts.Logical.Player;
using RESINFO;

namespace Assets.Scripts.Logical.Guide.LocalGuide
{
    /// <summary>
    /// A local guide's requirement: either a cooldown of some seconds from the start, or a player
    /// level of at least the condition's iParam1.
    /// </summary>
    public class GuideRequirementCondition : CFCondition
    {
        /// <summary>
        /// Only the cooldown constructor sets this; the level constructor leaves it false, and that
        /// selects the mode.
        /// </summary>
        private readonly bool _isCDTime;
        private readonly float _cdTime;
        private readonly int _playerLevel;

        public GuideRequirementCondition(uint cdTime)
        {
            _isCDTime = true;
            _cdTime = cdTime;
        }

        public GuideRequirementCondition(ResControlFlowConditionData playerLevelReq)
        {
            _playerLevel = playerLevelReq.iParam1;
        }

        public override void Initialize()
        {
            if (_isCDTime)
            {
                TimerManager.SetTimeOut(_cdTime, Finish);
                return;
            }
            GamePlayer.Instance.OnLevelChange += CheckPlayerLevel;
            // Checked at once because a player already at the level raises no change event; e.g. a
            // threshold of 5 with level 7 finishes here.
            CheckPlayerLevel();
        }

        public override void Uninitialize()
        {
            if (!_isCDTime)
            {
                GamePlayer.Instance.OnLevelChange -= CheckPlayerLevel;
            }
        }

        private void CheckPlayerLevel()
        {
            // The IsFinished guard keeps later level changes from calling Finish again.
            if (!IsFinished() && GamePlayer.Instance.Level >= _playerLevel)
            {
                Finish();
            }
        }
    }
}
