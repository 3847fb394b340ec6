/*
 * A node that keeps a list of child nodes, a separate list of float weights and one float
 * DParameter, and overrides the activation hooks of the base node.
 */
namespace Assets.Scripts.Framework.Animation
{
    using System.Collections.Generic;
    using UnityEngine;

    public class DBlendTree : DAnimationNode
    {
        /// <summary>
        /// Both lists are readonly, so the list references are fixed after construction while their
        /// contents can still change.
        /// </summary>
        private readonly List<DAnimationNode> _blendAnimationNodes;
        private readonly List<float> _blendWeights;
        private DParameter<float> _parameter;

        public DBlendTree(string nodeName, DAnimationController ctlr) : base(nodeName, string.Empty, ctlr)
        {
        }

        public void AddBlendNode(DAnimationNode node)
        {
        }

        private void CalculateBlendWeight(float param)
        {
        }

        public override void OnActive(DTransition transition)
        {
        }

        public override void OnDeactive()
        {
        }

        public void SyncAnimations(int layer)
        {
        }

        private void UpdateAnimationWeight()
        {
        }

        public DParameter<float> Parameter
        {
            set
            {
                this._parameter = value;
            }
        }
    }
}
