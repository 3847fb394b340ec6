/*
 * Sub-state that shows one level's detail. It holds the detail panel root, an item details panel,
 * an item skill bag, the start-game button with its label sprite and effect, the state machine it
 * belongs to, the level sequence and an initialized flag. Its handlers take skill upgrade and
 * level-up events, item selection, close and start presses. It also offers public methods to start
 * the level and to refresh once the heart-use movie has played.
 */
namespace Assets.UIRawResources.Script.Hall.State
{
    #region 引用

    using Scripts.Common;
    using Scripts.Common.FunctionQueue;
    using Scripts.Logical;
    using Scripts.Logical.ComSkill;
    using Scripts.Logical.Player;
    using Scripts.Logical.Through;
    using Protocol;
    using UnityEngine;

    #endregion

    public class ThroughDetailState : IState
    {
        #region statics

        public const string StateName = "ThroughDetailState";

        #endregion

        //详情界面根节点
        public Transform DetailPanel;
        private ThroughDetailPanel _throughDetailPanel;
        private ItemDetailsPanel _itemDetailsPanel;
        private ItemSkillBag _itemSkillBag;
        
        private Transform _startGameBtn;
        private UISprite _startGameBtnText;
        private GameObject _startGameEffect;

        //状态机
        public StateMachine StateMachine;

        private uint _throughSeq;

        private bool _initialized;

        #region 状态机

        public ThroughDetailState()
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
        }

        public void OnStateLeave()
        {
        }

        #endregion

        public void OnStateOverride()
        {
        }

        public void OnStateResume()
        {
        }

        private void SkillUpgradeButtonDelegate(ComSkillType type)
        {
        }

        /// <summary>
        /// Event handler that receives the skill type with its old and new levels.
        /// </summary>
        private void OnComSkillLevelUpEvent(Scripts.Logical.ComSkill.ComSkillType type, int oldlevel, int newlevel)
        {
        }
        #region 回调响应函数

        /// <summary>
        /// Receives the data of the item slot that was selected.
        /// </summary>
        private void HandleItemSelected(ItemSlot.ItemData itemData)
        {
            
        }

        private void HandleCloseBtnClick()
        {

        }

        private void HandleStartGameBtnClick(GameObject go)
        {

        }

        //开始闯关
        public void StartThroughGame()
        {     
                  
        }

        //状态刷新
        public void OnPlayUseHeartFinish()
        {
        }

        private void OnStartGameEvent()
        {

        }

        #endregion
    }
}
