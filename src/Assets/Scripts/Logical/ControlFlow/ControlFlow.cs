using System.Collections.Generic;

namespace Assets.Scripts.Logical.ControlFlow
{
    /// <summary>
    /// Runs configured nodes as the steps of a ControlFlowEntity, once its condition, if it has
    /// one, finishes.
    /// </summary>
    public class ControlFlow
    {
        private readonly ControlFlowEntity _entity = new ControlFlowEntity();
        private CFCondition.CFCondition _condition;

        public void ConfigNodes(List<CFVirtualNode> nodes)
        {
            _entity.Initialize();
            for (int i = 0; i < nodes.Count; ++i)
            {
                _entity.AddControlStep(nodes[i].Step);
            }
        }

        public void SetConditions(CFCondition.CFCondition condition)
        {
            _condition = condition;
        }

        public void Start()
        {
            if (_condition == null)
                _entity.Start();
            else
                _condition.StartListen(_entity.Start);
        }
    }
}
