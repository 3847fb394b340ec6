/*
 * Presents a list of child Condition objects as one Condition. The children are added either from
 * arrays of resource and server items through Initialize or one pair at a time through
 * AddCondition.
 */
using System.Collections.Generic;
using Protocol;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Character;
using Assets.Scripts.Framework;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.Condition.Conditions;
using Assets.Scripts.Logical.ComSkill;

namespace Assets.Scripts.Logical.Condition
{
    public class ConditionGroup : Condition
    {
        private readonly List<Condition> _conditions;

        public ConditionGroup()
        {
        }

        public override uint TotalProgress
        {
            set
            {
            }
        }

        /// <summary>
        /// Only the setter is overridden, so reading CurrentProgress on a group still returns the
        /// base class field.
        /// </summary>
        public override uint CurrentProgress
        {
            set
            {
            }
        }

        /// <summary>
        /// This array overload is not an override. Condition.Activate calls Initialize(null,
        /// ServerData) through the base type, so on a group it runs the single-item virtual
        /// Initialize instead of this one.
        /// </summary>
        public void Initialize(RESINFO.ResCond[] binDatas, CSDT_CONDITION_ITEM[] args, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
        }

        public void AddCondition(RESINFO.ResCond binData, CSDT_CONDITION_ITEM args, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
        }

        public override void Uninitialize()
        {
        }

        private void OnChidlConditionUpdate()
        {
        }

        private void OnChildConditionFinish()
        {
        }
    }
}
