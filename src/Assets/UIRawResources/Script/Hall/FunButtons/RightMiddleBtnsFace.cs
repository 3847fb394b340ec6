/*
 * Wires the hall's right-middle buttons. Initialize finds PreciousButton, RoleButton and PetButton
 * under the root and hooks a click handler onto each. Each handler switches HallUIScene's state
 * machine to its own state: Precious, Role or Pet. The role and pet handlers are public, so other
 * code can trigger the same state change directly.
 */
using UnityEngine;
using Protocol;
using Assets.UIRawResources.Script.Hall.Pet;
using Assets.UIRawResources.Script.Hall.State;

namespace Assets.UIRawResources.Script.Hall.FunButtons
{
    public class RightMiddleBtnsFace
    {
        #region out interface

        public delegate void OnEnterSelectRole();

        public OnEnterSelectRole EnterSelectRole;

        #endregion

        #region inner define

        public Transform FuncBtnsAnim;

        private Transform _preciousButton;
        private GeneralTipsBubble _preciousTipsBubble;

        private Transform _roleButton;
        private GeneralTipsBubble _roleTipsBubble;
        private Transform _petButton;
        private GeneralTipsBubble _petTipsBubble;
        private UILabel _cbSkillDesc;
        private Transform _cbSkillRoot;
        private TweenAlpha _rightBtnTween;

        private bool _showPetChipTips = false;
        private bool _showEquipChipTips = false;

        #endregion

        #region outer interface

        public void Initialize(Transform root)
        {
            // Each lookup returns null if its child is absent. The line that first uses that
            // button then throws, which leaves that button and every button after it without a
            // handler.
            _preciousButton = root.Find("PreciousButton");
            _roleButton = root.Find("RoleButton");
            _petButton = root.Find("PetButton");
            // Assigning onClick replaces any handler already on these objects.
            UIEventListener.Get(_preciousButton.gameObject).onClick = HandlePreciousButtonClicked;
            UIEventListener.Get(_roleButton.gameObject).onClick = HandleRoleButtonClicked;
            UIEventListener.Get(_petButton.gameObject).onClick = HandlePetButtonClicked;
        }

        public void SetVisible(bool isVisible)
        {
        }

        private void HandleForceRightBtnShow()
        {
        }

        private void DelayShowCbSkillDesc()
        {
        }

        private void RefreshCbSkillDesc()
        {
        }

        private void HandlePreciousButtonClicked(GameObject go)
        {
            // ChangeState takes a state's name string, and each state's StateName constant
            // supplies it, so the key matches the registered state.
            HallUIScene.Instance.HallStateMachine.ChangeState(HallPreciousState.StateName);
        }

        public void EnterSelectOrOut(bool isEnter)
        {
        }

        /// <summary>
        /// Public and shaped like a click handler, so any caller can pass a GameObject, or null,
        /// since the argument is not read.
        /// </summary>
        public void HandleRoleButtonClicked(GameObject go)
        {
            HallUIScene.Instance.HallStateMachine.ChangeState(HallRoleState.StateName);
        }

        public void HandlePetButtonClicked(GameObject go)
        {
            HallUIScene.Instance.HallStateMachine.ChangeState(HallPetState.StateName);
        }

        public void UnInitialize()
        {
        }

        public void UpdateCbSkillDesc(string desc)
        {
        }

        #endregion
    }
}
