/*
 * Singleton controller for the hall top bar. Initialize finds TopBar under the given root, creates
 * a HallHeartImpl there and shows it. The heart bar's click event is routed to HeartDeleg, and the
 * BackButton click to TopBackBtnClickDeleg; each is invoked only when assigned. Because the back
 * handler reads its field on every click, SetOnTopBackBtnClick can swap it at any time. Other
 * fields hold experience, money, diamond and guide widgets and a list of visibility flags.
 */
using UnityEngine;
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Logical;
using Assets.UIRawResources.Script.Hall.Experience;
using Assets.UIRawResources.Script.Hall.Heart;
using Protocol;


namespace Assets.UIRawResources.Script.Hall.FunButtons
{
    public class TopBarFace : Singleton<TopBarFace>
    {
        #region inner define

        /// <summary>
        /// Parameterless callback types, one per top-bar element; owners assign matching handlers
        /// to the fields below.
        /// </summary>
        public delegate void OnDiamondSelectd();

        public delegate void OnMoneySelectd();

        public delegate void OnHeartSelectd();

        public delegate void OnTopBackBtnClick();

        /// <summary>
        /// The icon the boss (paid shop) button animates with.
        /// </summary>
        public enum EBoosRmbIconType
        {
            /// <summary>
            /// This is the only member and has value 0, so default(EBoosRmbIconType) equals it.
            /// </summary>
            EBRIT_NONE,
        }

        public OnDiamondSelectd DiamondDeleg;

        public OnMoneySelectd MoneyDeleg;

        /// <summary>
        /// Invoked from HandleHeartbarClick whenever the HallHeartImpl raises HeartbarClickEvent.
        /// </summary>
        public OnHeartSelectd HeartDeleg;

        /// <summary>
        /// Read at click time, so replacing it takes effect on the next click.
        /// </summary>
        public OnTopBackBtnClick TopBackBtnClickDeleg;

        /// <summary>
        /// Each Initialize call replaces this with a new instance.
        /// </summary>
        public HallHeartImpl HeartBar;

        public ExperienceUIImpl ExperienceBar;

        public UILabel MoneyLabel;

        public UILabel DiamondLabel;

        private GameObject _hallGrilGuide;
        private GameObject _hallGrilBubble;
        private GameObject _hallGrilWords;
        private UILabel _hallGrilWordsLabel;
        private UISprite _hallGrilWordsBg;
        private GameObject _diamondbar;
        private GameObject _moneybar;
        private GameObject _backButton;

        private List<bool> _btnVisiblelist;

        private bool _hallGrilHasNewTips = false;
        private bool _isShowGrilWords;

        private Transform _topBarRoot;
        private Transform _topBarOffset;

        private Camera _uiCamera = null;
        #endregion

        #region inner interface

        /// <summary>
        /// The hall's top bar is its root's TopBar; the hearts bar is made under it.
        /// </summary>
        public void Initialize(Transform root)
        {
            // Find without a slash searches only direct children, so TopBar must be an immediate
            // child of root. If it is absent, the next lines throw.
            _topBarRoot = root.Find("TopBar");
            HeartBar = new HallHeartImpl();
            HeartBar.Initialize(_topBarRoot);
            // Subscribes with +=, so this handler is added alongside any others already on the
            // event.
            HeartBar.HeartbarClickEvent += HandleHeartbarClick;
            HeartBar.SetVisible(true);
            _backButton = _topBarRoot.Find("BackButton").gameObject;
            // Assigning onClick replaces any earlier handler on the back button.
            UIEventListener.Get(_backButton).onClick = HandleBackButtonClick;
        }

        public void Uninitialize()
        {
        }

        private void HandleHallGrilGuideClick(GameObject go)
        {
           
        }

        private void HandleDiamondbarClick(GameObject go)
        {
          
        }

        private void HandleMoneybarClick(GameObject go)
        {
            
        }

        private void HandleHeartbarClick()
        {
            // Both click handlers drop the click when no owner handler is set, which avoids a
            // NullReferenceException.
            if (HeartDeleg != null)
            {
                HeartDeleg();
            }
        }

        private void HandleBackButtonClick(GameObject go)
        {
            if (TopBackBtnClickDeleg != null)
            {
                TopBackBtnClickDeleg();
            }
        }

        #endregion

        #region outer interface

        public void SetVisible(bool isVisible)
        {
        }

        /// <summary>
        /// 更新星币
        /// </summary>
        public void UpdateMoney(int money)
        {
            
        }

        /// <summary>
        /// 更新钻石
        /// </summary>
        public void UpdateDiamond(int diamond)
        {
        }

        /// <summary>
        /// 管理管理员更新状态
        /// </summary>
        public void UpdateGrilGuideState(bool hasNewTip)
        {
        }

        public void SetGirlGuideVisible(bool isVisible)
        {
         
        }

        /// <summary>
        /// If no time is passed, it defaults to 3.
        /// </summary>
        public void ShowGrilGuideWord(string words, float time = 3)
        {
        }

        private void HandleShowGrilWordsFinish()
        {
        }

        /// <summary>
        /// The back button now runs this handler.
        /// </summary>
        public void SetOnTopBackBtnClick(OnTopBackBtnClick handler)
        {
            // This is a plain assignment, so passing null clears the handler, and
            // HandleBackButtonClick then ignores back clicks.
            TopBackBtnClickDeleg = handler;
        }

        /// <summary>
        /// The top bar of this build has no boss button to animate.
        /// </summary>
        public void SetBossRmbButtonAnimiation(EBoosRmbIconType iconType)
        {
        }

        /// <summary>
        /// 设置topbar按键显示
        /// </summary>
        public void SetTopbarShowType(bool isBackBtnVisible = true, int topbarPosZ = 0, bool isDiamondbarVisible = true, bool isMoneybarVisible = true, bool isHeartbarVisible = true)
        {
            
        }
        #endregion
    }
}
