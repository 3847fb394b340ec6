using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.Framework.Animation
{
    /// <summary>
    /// Plays a character's state nodes: NodeManager holds every node by name, nodes are queued from
    /// the back and the front one is current. Animation nodes send text commands through cmdTest.
    /// </summary>
    public class DAnimationController : MonoBehaviour
    {
        private readonly List<DStateNode> _playQueue = new List<DStateNode>();

        public readonly Dictionary<string, object> context = new Dictionary<string, object>();
        public readonly Dictionary<string, DStateNode> NodeManager = new Dictionary<string, DStateNode>();
        public readonly Dictionary<string, bool> BackToNodeWhenEnd = new Dictionary<string, bool>();
        public List<string> BackNodes = new List<string>();
        public int[] MaxNodeCount;
        public Transform RootTransform;
        public TestCommand cmdTest;

        public event PlayerCommandPump.BeforeOperationApplied preAddTransition;

        public event DelegateVoidVoid readyForLoopEvent;

        public DStateNode CurrentNode
        {
            get { return _playQueue.Count > 0 ? _playQueue[0] : null; }
        }

        /// <summary>
        /// The part of the current node that plays: 0 head, 1 loop, 2 tail.
        /// </summary>
        public int NodeStatePhase { get; set; }

        public virtual void InitializeNodes()
        {
        }

        /// <summary>
        /// Queues the node behind the others, unless the context filters set on it turn it away.
        /// </summary>
        public void AddFromBack(string nodeName, DelegateVoidVoid onEnter, DelegateVoidVoid onLeave)
        {
            DStateNode node = NodeManager[nodeName];
            if (!node.PassesFilters(context))
                return;
            _playQueue.Add(node);
            if (_playQueue.Count == 1)
                NodeStatePhase = 0;
        }

        /// <summary>
        /// Drops the queue and plays the node at once, from its head.
        /// </summary>
        public void ForceToNode(string nodeName, float fadeTime)
        {
            _playQueue.Clear();
            _playQueue.Add(NodeManager[nodeName]);
            NodeStatePhase = 0;
        }

        /// <summary>
        /// The node may be queued only while context[key] holds one of the values set for it.
        /// </summary>
        public void SetFilterByContext(string nodeName, string key, double value)
        {
            List<double> values;
            DStateNode node = NodeManager[nodeName];
            if (!node.ContextFilters.TryGetValue(key, out values))
                node.ContextFilters[key] = values = new List<double>();
            values.Add(value);
        }

        public void ResetFilterByContext(string nodeName, string key)
        {
            NodeManager[nodeName].ContextFilters.Remove(key);
        }

        public void ClearAll()
        {
            _playQueue.Clear();
            BackNodes.Clear();
        }

        protected void Update()
        {
            if (readyForLoopEvent != null)
                readyForLoopEvent();
        }
    }
}
