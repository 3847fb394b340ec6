namespace Assets.Scripts.Logical.Condition
{
    /// <summary>
    /// Base for progress-tracking conditions. Subclasses load their state in Initialize and detach
    /// in Uninitialize.
    /// </summary>
    public abstract class Condition
    {
        public delegate void OnConditionUpdate();

        public delegate void OnConditionFinish();

        public OnConditionUpdate ConditionUpdateDelg;
        public OnConditionFinish ConditionFinishDelg;
        private bool _hasRegisterChange;
        private uint _totalProgress;
        private uint _currentProgress;
        private ConditionUpdateType type;

        /// <summary>
        /// The server's item that ConditionBuilder built the condition from.
        /// </summary>
        internal Protocol.CSDT_CONDITION_ITEM ServerData;

        /// <summary>
        /// Write-only property. The update type can be set but not read from outside.
        /// </summary>
        public ConditionUpdateType CondUpdateType
        {
            set { type = value; }
        }

        /// <summary>
        /// Write-only property. Overrides can replace the setter.
        /// </summary>
        public virtual uint TotalProgress
        {
            set { _totalProgress = value; }
        }

        public virtual uint CurrentProgress
        {
            get { return _currentProgress; }
            set { _currentProgress = value; }
        }

        protected Condition()
        {
        }

        /// <summary>
        /// By default, progress updates after the score (AfterScore).
        /// </summary>
        public virtual void Initialize(RESINFO.ResCond info, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
        {
        }

        public virtual void Uninitialize()
        {
        }

        /// <summary>
        /// Starts reporting progress and the finish to the given handlers, then initializes with the
        /// server's item, so a condition already met reports its finish: one whose progress reaches a
        /// total that its caller set, or a continuous login one through its own Initialize.
        /// </summary>
        public void Activate(OnConditionUpdate onUpdate, OnConditionFinish onFinish)
        {
            ConditionUpdateDelg = onUpdate;
            ConditionFinishDelg = onFinish;
            Initialize(null, ServerData);
            if (_totalProgress != 0 && _currentProgress >= _totalProgress
                && ServerData.bCondType != (byte)Protocol.MGROUP_CS_CONDITION_TYPE.CS_COND_CONTINUOUS_LOGIN)
            {
                ConditionFinishDelg();
            }
        }

        private void OnProgressChange()
        {
        }


        private void OnProgressChangeImpl()
        {
        }
    }
}
