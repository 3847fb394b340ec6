using System.Collections.Generic;
using Assets.Scripts.Logical.Guide;
using RESINFO;

namespace Assets.Scripts.Logical.ControlFlow.ControlFlowConfigItem
{
    /// <summary>
    /// The configured steps of a control flow, looked up by its ID, which is the ID of the guide
    /// whose steps it runs.
    /// </summary>
    public class ControlFlowGuideConfigItem
    {
        public readonly List<ResNewbieGuideStepInfo> Steps;

        public ControlFlowGuideConfigItem(byte controlFlowID)
        {
            Steps = GuideModule.Instance.Config.RequestStepConfig(controlFlowID);
        }
    }
}
