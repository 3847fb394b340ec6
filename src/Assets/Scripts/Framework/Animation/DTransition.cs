/*
 * An edge from an origin node to a target node. It carries a transition type, fade length, exit
 * time, weight and an optional parameter condition. Every property has a private setter, so
 * outside code reads the values but cannot change them. The three constructors match the three
 * AddTransition overloads of DAnimationNode, and the enum lists the three kinds of change: cross
 * fade, immediate and blend.
 */
namespace Assets.Scripts.Framework.Animation
{
    using System;

    public class DTransition
    {
        /// <summary>
        /// Unlike the other fields, this one has no property and is not set by any constructor
        /// argument.
        /// </summary>
        private float _animationStartTime;
        private DAnimationNode _originNode;
        private DAnimationNode _targetNode;
        private TransitionType _type;
        private float _fadeLength;
        private float _exitTime;
        private float _weight;
        private IDParameterCondition _condition;

        /// <summary>
        /// Condition-only form, with no exit time argument.
        /// </summary>
        public DTransition(DAnimationNode from, DAnimationNode to, TransitionType transitionType, float weight, float fadeLength, IDParameterCondition condition)
        {
        }

        /// <summary>
        /// Exit-time form, with no condition argument.
        /// </summary>
        public DTransition(DAnimationNode from, DAnimationNode to, TransitionType transitionType, float weight, float fadeLength, float exitTime)
        {
        }

        public DTransition(DAnimationNode from, DAnimationNode to, TransitionType transitionType, float weight, float fadeLength, float exitTime, IDParameterCondition condition)
        {
        }

        public void Initialize()
        {
        }

        public DAnimationNode OriginNode
        {
            get
            {
                return this._originNode;
            }
            private set
            {
                this._originNode = value;
            }
        }

        public DAnimationNode TargetNode
        {
            get
            {
                return this._targetNode;
            }
            private set
            {
                this._targetNode = value;
            }
        }

        public TransitionType Type
        {
            get
            {
                return this._type;
            }
            private set
            {
                this._type = value;
            }
        }

        public float FadeLength
        {
            get
            {
                return this._fadeLength;
            }
            private set
            {
                this._fadeLength = value;
            }
        }

        public float ExitTime
        {
            get
            {
                return this._exitTime;
            }
            private set
            {
                this._exitTime = value;
            }
        }

        public float Weight
        {
            get
            {
                return this._weight;
            }
            private set
            {
                this._weight = value;
            }
        }

        /// <summary>
        /// The property is of interface type, so either a single condition or a
        /// DMultiParameterCondition grouping several can be attached.
        /// </summary>
        public IDParameterCondition Condition
        {
            get
            {
                return this._condition;
            }
            private set
            {
                this._condition = value;
            }
        }

        /// <summary>
        /// CrossFade is the first member, so it is 0 and the enum's default value.
        /// </summary>
        public enum TransitionType
        {
            CrossFade,
            Immediate,
            Blend
        }
    }
}
