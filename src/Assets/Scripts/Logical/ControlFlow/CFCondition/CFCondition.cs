using Assets.Scripts.Logical.GameModule.LevelEntity;
namespace Assets.Scripts.Logical.ControlFlow.CFCondition
{
    /// <summary>
    /// Base class for tutorial wait steps. Finish and update are both reported through delegates.
    /// </summary>
    public abstract class CFCondition
    {
        public OnConditionFinish ConditionFinishDelg;
        public OnConditionUpdate ConditionUpdateDelg;
        /// <summary>
        /// Set when the progress-change handler is registered.
        /// </summary>
        private bool _hasRegisterChange;
        private uint _totalProgress;
        private uint _currentProgress;
        protected CFCondition()
        {
        }

        /// <summary>
        /// Setter only, so progress cannot be read back through these properties.
        /// </summary>
        public virtual uint TotalProgress { set { } }
        public virtual uint CurrentProgress { set { } }

        public virtual void Initialize()
        {
        }

        public virtual void Uninitialize()
        {
        }

        /// <summary>
        /// Takes an untyped object, so each subclass must cast it to its own data type.
        /// </summary>
        public virtual void SetData(object data)
        {
        }
        private void OnProgressChange()
        {
        }

        private void OnProgressChangeImpl()
        {
        }

        /// <summary>
        /// Takes no arguments, so listeners must query the condition for any state.
        /// </summary>
        public delegate void OnConditionFinish();

        public delegate void OnConditionUpdate();

    }
}
