using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.ControlFlow
{
    /// <summary>
    /// Singleton whose Initialize and Uninitialize hold no state of their own.
    /// </summary>
    public class ControlFlowManager : Singleton<ControlFlowManager>
    {
        public void Initialize()
        {
        }

        public void Uninitialize()
        {
        }
    }
}
