/*
 * A node that holds other nodes by name, keeps a default node name, and overrides the base node's
 * activation, deactivation and state reset.
 */
namespace Assets.Scripts.Framework.Animation
{
    using System.Collections.Generic;
    using UnityEngine;

    public class DAnimationNodesGroup : DAnimationNode
    {
        /// <summary>
        /// Keyed by string. Through AnimationNodes, public code can read and change the
        /// dictionary's contents but cannot replace the dictionary itself.
        /// </summary>
        private Dictionary<string, DAnimationNode> _animationNodes;
        private string _defaultNodeName;

        public DAnimationNodesGroup(string nodeName, DAnimationController ctlr) : base(nodeName, string.Empty, ctlr)
        {
        }

        public void AddNode(DAnimationNode node)
        {
        }

        public override void ResetNodeStateData()
        {
        }

        public override void Active(DTransition transition, bool reset = true)
        {
        }

        public override void Deactive()
        {
        }

        public override void OnActive(DTransition transition)
        {
        }

        public override void OnDeactive()
        {
        }

        public Dictionary<string, DAnimationNode> AnimationNodes
        {
            get
            {
                return this._animationNodes;
            }
            private set
            {
                this._animationNodes = value;
            }
        }

        /// <summary>
        /// Write-only from outside, and stored as given, with no check that the name is a key in
        /// AnimationNodes.
        /// </summary>
        public string DefaultNodeName
        {
            set
            {
                this._defaultNodeName = value;
            }
        }
    }
}
