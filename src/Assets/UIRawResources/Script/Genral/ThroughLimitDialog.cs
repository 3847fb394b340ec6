/*
 * Dialog item driven by a ThroughLimitDialogData holding a ThroughSeq number, a limit HP and a
 * current HP, and close and confirm callbacks. It caches a state label, two UIButtonWidget upgrade
 * buttons, and confirm and cancel transforms with their labels. It has one click handler per
 * button plus one for closing.
 */
using UnityEngine;
using NetMsg = Protocol;
using Protocol;
using Assets.Scripts.Common.FunctionQueue;
using uSequencer;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.ControlFlow;


namespace Assets.UIRawResources.Script.Genral
{
	public class ThroughLimitDialog : DialogItem
    {
        /// <summary>
        /// A class, so once stored in _dialogData the dialog and its caller share one instance and
        /// see each other's changes.
        /// </summary>
        public class ThroughLimitDialogData
        {
            public uint ThroughSeq;
            public int LimitHP;
            public int CurHP;
            public DelegateVoidVoid CloseDelegate;
            public DelegateVoidVoid ConfirmDelegate;
        }
        #region Private Data

        private UILabel _limitStateLabel;

        private UIButtonWidget _upgradeSkillButton;
        private UIButtonWidget _upgradeRoleButton;

        private Transform _cancelButton;
        private UILabel _cancelBtnLabel;

        private Transform _confirmButton;
        private UILabel _confirmBtnLabel;
        private ThroughLimitDialogData _dialogData;

        #endregion

        public ThroughLimitDialog()
        {
        }

        protected override void OnInitialize()
        {
        }

        protected override void OnUnInitialize()
        {

        }

        private void HandleUpgradeRoleButtonClick(GameObject go)
        {
        }

        private void HandleUpgradeSkillButtonClick(GameObject go)
        {
        }

        private void HandleConfirmClick(GameObject go)
        {
        }

        private void HandleCancelClick(GameObject go)
        {
        }

        private void OnClosingDialog(GameObject go)
        {
        }

        protected override void Draw()
        {
        }

        private void HandleButtonClick(GameObject go)
        {

        }

        protected override void DoConfigDialog(object data)
        {
        }
    }
}
