using System.Collections.Generic;

namespace Assets.Scripts.Logical.ControlFlow
{
    /// <summary>
    /// Configured nodes, handed to a control flow in their configured order.
    /// </summary>
    public class CFConfigNodes<T> where T : CFVirtualNode
    {
        private readonly List<T> _nodes;

        public CFConfigNodes(List<T> nodes)
        {
            _nodes = nodes;
        }

        public List<CFVirtualNode> GetConfigNodes()
        {
            return _nodes.ConvertAll(node => (CFVirtualNode)node);
        }
    }
}
