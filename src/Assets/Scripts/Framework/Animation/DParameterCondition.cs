/*
 * Two kinds of IDParameterCondition. One ties a DParameter to a judge type and a reference value,
 * with an optional reset value; the other holds several conditions in an array.
 */
namespace Assets.Scripts.Framework.Animation
{
    using System;

    public class DParameterCondition<T> : IDParameterCondition where T: IComparable
    {
        private readonly DParameter<T> _parameter;
        private readonly DParameterJudgeType _judegType;
        private readonly T _refValue;
        private readonly T _resetValue;
        private readonly bool _autoReset;

        public DParameterCondition(DParameter<T> param, DParameterJudgeType judegType, T referValue)
        {
        }

        /// <summary>
        /// This is the only constructor that takes a reset value; the first one leaves it out.
        /// </summary>
        public DParameterCondition(DParameter<T> param, DParameterJudgeType judegType, T referValue, T resetValue)
        {
        }
    }

    public class DMultiParameterCondition : IDParameterCondition
    {
        private readonly IDParameterCondition[] _listParameterConditions;

        /// <summary>
        /// Fixed two- and three-condition overloads sit beside the array form, which takes any
        /// number of conditions.
        /// </summary>
        public DMultiParameterCondition(IDParameterCondition p1, IDParameterCondition p2)
        {
        }

        public DMultiParameterCondition(IDParameterCondition p1, IDParameterCondition p2, IDParameterCondition p3)
        {
        }

        public DMultiParameterCondition(IDParameterCondition[] conditions)
        {
        }
    }
}
