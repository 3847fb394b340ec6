/*
 * First treasure sub-state, showing the column panel. Each entry builds a new panel, subscribes to
 * its extract request, instantiates its root from the pooled prefab, initializes it, and then
 * takes the top bar's back button. Each leave destroys that root and clears the back handler. An
 * extract request moves the treasure machine to the extract sub-state, and back switches the whole
 * hall to the main view.
 */
namespace Assets.UIRawResources.Script.Hall.State
{
    using Scripts.Common;
    using Scripts.Logical.Precious;
    using Precious;
    using UnityEngine;

    public class PreciousColumnState : IState
    {
        #region static

        public const string StateName = "PreciousColumnState";

        #endregion
        //宝物状态机
        public HallPreciousState HallPrecious;
        public StateMachine PreciousStateMachine;

        //宝物状态
        public PreciousColumnPanel ColumnPanel;
        private PreciousBookPanel _bookPanel;

        public PreciousEnhancePanel EnhancePanel;
        private PreciousBookPanel _myBagPanel;
        private PreciousEnhancePanel.OnSelectPreciousCallback _preciousBoxSelectedCallback;


        #region 状态机

        public PreciousColumnState()
        {
        }

        public void InitializeState()
        {
        }

        public void UninitializeState()
        {
        }

        public void OnStateEnter(object usrData = null)
        {
            // A new panel is made on every entry, so the += below targets a new object each time
            // and handlers do not pile up on one panel.
            ColumnPanel = new PreciousColumnPanel();
            ColumnPanel.PreciousExtractDeleg += HandlePreciousExtract;
            // The pooled object is cloned with Instantiate. OnStateLeave destroys only this clone,
            // through PanelRoot.
            ColumnPanel.PanelRoot = ((GameObject)Object.Instantiate(GameObjectPool.Instance.Require("UI/Precious/PreciousColumnPanel"))).transform;
            ColumnPanel.Initialize();
            FunButtons.TopBarFace.Instance.SetOnTopBackBtnClick(HandleBackBtnClick);
        }

        public void OnStateLeave()
        {
            Object.Destroy(ColumnPanel.PanelRoot.gameObject);
            FunButtons.TopBarFace.Instance.SetOnTopBackBtnClick(null);
        }

        #endregion
        
        public void OnStateOverride()
        {
        }
        
        private void HandleBackBtnClick()
        {
            // Back skips the treasure machine and switches the hall machine directly, so the
            // treasure sub-states are left together with HallPreciousState.
            HallUIScene.Instance.HallStateMachine.ChangeState(HallMainViewState.StateName);
        }

        public void HandlePreciousEnhanced()
        {
        }

        private void HandlePreciousBoxSelected(PreciousEnhancePanel.OnSelectPreciousCallback callback)
        {
        }

        private void HandleSelectCallback(PreciousBagSlot slot)
        {
        }

        private void HandlePreciousExtract()
        {
            // Moves within the treasure machine. OnStateLeave then runs for this sub-state and
            // destroys its panel.
            PreciousStateMachine.ChangeState(PreciousExtractState.StateName);
        }

        private void HandleOpenPreciousBook()
        {
        }

        private void HandlePreciousClick(PreciousBagSlot slot)
        {
        }
        
        public void OnStateResume()
        {
        }
    }
}
