namespace Assets.Scripts.Logical.ControlFlow
{
    /// <summary>
    /// A configured node of a control flow: the step it runs.
    /// </summary>
    public class CFVirtualNode
    {
        public ControlFlowStep Step;
    }
}
