/*
 * Runs the active-value screen as a hall state. Entering instantiates the ActivePanel prefab from
 * the object pool, routes the mysterious box's choice to a lottery request, subscribes to lottery
 * results and takes over the top bar's back button. Leaving unsubscribes, destroys the panel and
 * clears the back button. A chosen box index goes to ActiveValueModule.WantLottoryBox, and the
 * module's OnLottery result is handed back to the same box to show.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.ActiveValue;
using Assets.Scripts.Logical.Award;
using Protocol;
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.State
{
    /// <summary>
    /// 活跃度界面
    /// </summary>
    public class HallActiveState : IState
    {
        public const string StateName = "HallActiveState";

        private ActiveGiftBag _giftBagPanel;
        private ActiveMysteriousBox _mysteriousBox;
        private Transform _parentRoot;

        public void InitializeState()
        {
        }

        public void UninitializeState()
        {
        }

        public void OnStateEnter(object usrData)
        {
            // What Require returns is cloned with Instantiate, so this state owns a fresh copy,
            // which OnStateLeave destroys.
            _parentRoot = ((GameObject)Object.Instantiate(GameObjectPool.Instance.Require("UI/Active/ActivePanel"))).transform;
            // Passing true includes inactive children, so the box is found even if it starts
            // disabled. The next line needs the prefab to contain one, or it throws on null.
            _mysteriousBox = _parentRoot.GetComponentInChildren<ActiveMysteriousBox>(true);
            _mysteriousBox.OnBoxChoose = HandleChooseBox;
            // Paired with the -= in OnStateLeave, so lottery results stop reaching this state
            // after its panel is destroyed.
            ActiveValueModule.Instance.OnLottery += HandleActiveLotteryResult;
            FunButtons.TopBarFace.Instance.SetOnTopBackBtnClick(HandleBackBtnClick);
        }

        public void OnStateLeave()
        {
            ActiveValueModule.Instance.OnLottery -= HandleActiveLotteryResult;
            // Destroys the copy made in OnStateEnter, which also removes the box that the lottery
            // handler writes to; that is why the unsubscribe comes first.
            Object.Destroy(_parentRoot.gameObject);
            FunButtons.TopBarFace.Instance.SetOnTopBackBtnClick(null);
        }

        public void OnStateOverride()
        {
        }

        public void OnStateResume()
        {
        }

        private void RefreshConditionText()
        {
        }

        public void HandleOpenGiftExtract()
        {
        }

        private void HandleChooseBox(int index)
        {
            // Passes the box index through unchanged; the result arrives later through
            // HandleActiveLotteryResult, not as a return value.
            ActiveValueModule.Instance.WantLottoryBox(index);
        }

        /// <summary>
        /// 返回按钮
        /// </summary>
        private void HandleBackBtnClick()
        {
            // Leaving through the back button switches the hall state machine, which calls
            // OnStateLeave and undoes the setup from entry.
            HallUIScene.Instance.HallStateMachine.ChangeState(HallMainViewState.StateName);
        }

        public void AddGetActiveCondition(string msgStr)
        {
        }

        private void HandleActiveValueChange(MGROUP_CS_ACTION_TYPE actionType, int val)
        {
        }

        private void Refresh()
        {
        }

        private void HandleActiveLotteryResult(AwardProcessor.AwardData getted, List<AwardProcessor.AwardData> other)
        {
            _mysteriousBox.ShowExtractResult(getted, other);
        }
    }
}
