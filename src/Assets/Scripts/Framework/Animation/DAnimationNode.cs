/*
 * A node of an animation graph owned by a DAnimationController. It carries a name, an animation
 * name, a Unity AnimationState, start-up wrap mode, speed and layer, a list of outgoing
 * DTransition edges, and one callback each for motion enter, update and leave. Nodes link upward
 * through a parent and downward through a current child. DAnimationNodesGroup and DBlendTree
 * derive from it and override its activation hooks. Edges are added through three AddTransition
 * overloads whose parameters match the three DTransition constructors.
 */
namespace Assets.Scripts.Framework.Animation
{
    using System.Collections.Generic;
    using UnityEngine;

    public class DAnimationNode
    {
        protected readonly DAnimationController AnimationController;
        protected readonly List<DTransition> Transitions;
        /// <summary>
        /// Start-up wrap mode, speed and layer, the same three values the constructor takes as
        /// mode, speed and layer.
        /// </summary>
        protected DAnimationNode.StateData InitStateData;
        public bool IsLeaf;
        private NodeEventHandler _nodeEvent;
        private MotionEnterNode _motionEnterNode;
        private MotionUpdateNode _motionUpdateNode;
        private MotionLeaveNode _motionLeaveNode;
        private TestCommand _testExternalCommand;
        private AnimationState _state;
        private string _animationName;
        private bool _rewindPlay;
        private DAnimationNode _parent;
        private DAnimationNode _currentChild;
        private string _name;

        /// <summary>
        /// The defaults give WrapMode.Default, normal speed 1, layer 0 and no rewind. Both derived
        /// classes pass string.Empty as the animation name and keep these defaults.
        /// </summary>
        public DAnimationNode(string nodeName, string aniName, DAnimationController ctlr, WrapMode mode = WrapMode.Default, float speed = 1f, int layer = 0, bool rewindPlay = false)
        {
        }

        public event NodeEventHandler NodeEvent
        {
            add
            {
            }
            remove
            {
            }
        }

        /// <summary>
        /// This overload takes an exit time and no condition; the other two take only a condition,
        /// or both an exit time and a condition.
        /// </summary>
        public void AddTransition(DAnimationNode to, DTransition.TransitionType transitionType, float weight, float fadeTime, float exitTime)
        {
        }

        public void AddTransition(DAnimationNode to, DTransition.TransitionType transitionType, float weight, float fadeTime, IDParameterCondition condition)
        {
        }

        public void AddTransition(DAnimationNode to, DTransition.TransitionType transitionType, float weight, float fadeTime, float exitTime, IDParameterCondition condition)
        {
        }

        public virtual void Active(DTransition transition, bool reset = true)
        {
        }

        public void ClearAllEvent()
        {
        }

        public virtual void Deactive()
        {
        }

        public virtual void OnActive(DTransition transition)
        {
        }

        protected void OnNodeEvent(AnimationControlNodeEventType type)
        {
        }

        public virtual void OnDeactive()
        {
        }

        public virtual void ResetNodeStateData()
        {
        }

        public string AnimationName
        {
            set
            {
                this._animationName = value;
            }
        }

        /// <summary>
        /// Only this class and derived classes can change the active child; other code can only
        /// read it.
        /// </summary>
        public DAnimationNode CurrentChild
        {
            get
            {
                return this._currentChild;
            }
            protected set
            {
                this._currentChild = value;
            }
        }

        /// <summary>
        /// Each of these callback setters stores a single delegate, so assigning again replaces the
        /// earlier callback instead of adding to it.
        /// </summary>
        public MotionEnterNode MotionEnterNodeCallback
        {
            set
            {
                this._motionEnterNode = value;
            }
        }

        public MotionLeaveNode MotionLeaveNodeCallback
        {
            set
            {
                this._motionLeaveNode = value;
            }
        }

        public MotionUpdateNode MotionUpdateNodeCallback
        {
            set
            {
                this._motionUpdateNode = value;
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }
            private set
            {
                this._name = value;
            }
        }

        public DAnimationNode Parent
        {
            set
            {
                this._parent = value;
            }
        }

        public bool RewindPlay
        {
            get
            {
                return this._rewindPlay;
            }
            private set
            {
                this._rewindPlay = value;
            }
        }

        /// <summary>
        /// The Unity AnimationState for this node, readable by any code but assigned only inside
        /// this class.
        /// </summary>
        public UnityEngine.AnimationState State
        {
            get
            {
                return this._state;
            }
            private set
            {
                this._state = value;
            }
        }

        public TestCommand TestExternalCommandCallback
        {
            set
            {
                this._testExternalCommand = value;
            }
        }

        /// <summary>
        /// Because this is a struct, InitStateData is copied on assignment, so changing a copy
        /// leaves the field untouched.
        /// </summary>
        public struct StateData
        {
            public WrapMode wrapMode;
            public float speed;
            public int layer;
        }
    }
}
