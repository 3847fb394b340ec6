/*
 * Treasure sub-state for choosing a chest to open. Entering builds and initializes a new extract
 * panel, subscribes to its chest selection and takes the top bar's back button. Leaving
 * uninitializes the panel and clears the handler. Selecting a chest stores its ID and asks the
 * precious manager to open it. HallPreciousState reacts to the resulting chest event by switching
 * to the movie sub-state.
 */
namespace Assets.UIRawResources.Script.Hall.State
{
    #region 引用

    using Scripts.Common;
    using Scripts.Logical.Player;
    using Scripts.Logical.Precious;
    using Precious;
    using UnityEngine;

    #endregion

    public class PreciousExtractState : IState
    {
        #region Statics

        public const string StateName = "PreciousExtractState";

        #endregion

        //宝物状态机
        public HallPreciousState HallPrecious;
        public StateMachine PreciousStateMachine;

        //宝物状态
        public PreciousExtractPanel ExtractPanel;
        private PreciousBookPanel _bookPanel;

        /// <summary>
        /// ID of the last chest the player asked to open. It stays set after the request, and it is
        /// public for code holding this sub-state, such as the movie sub-state.
        /// </summary>
        public int SelectedChestID;

        #region 状态机

        public PreciousExtractState()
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
            ExtractPanel = new PreciousExtractPanel();
            ExtractPanel.PreciousBoxSelectedDeleg += HandlePreciousSelected;
            ExtractPanel.Initialize();
            FunButtons.TopBarFace.Instance.SetOnTopBackBtnClick(HandleBackBtnClick);
        }

        public void OnStateLeave()
        {
            ExtractPanel.UnInitialize();
            FunButtons.TopBarFace.Instance.SetOnTopBackBtnClick(null);
        }

        #endregion

        public void OnStateOverride()
        {
        }

        public void OnStateResume()
        {
        }
        

        private void HandleBackBtnClick()
        {
            // Back returns to the column sub-state inside the treasure machine, not to the hall.
            PreciousStateMachine.ChangeState(PreciousColumnState.StateName);
        }

        private void HandlePreciousSelected(int chestId)
        {
            SelectedChestID = chestId;
            // The ID is stored before the request, so it is already set when a result comes back.
            PreciousModule.Instance.Manager.WantOpenChestBox(chestId);
        }

        private void ShowChipCostFailDialog()
        {
        }

        private void HandleClickPreciousClip()
        {
        }

        private void OnClickInfoBtnDlg(string txt)
        {

        }

        private void HandleOpenPreciousBook()
        {
        }

        private void HandlePreciousClick(PreciousBagSlot slot)
        {
        }
    }
}
