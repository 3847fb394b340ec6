/*
 * Treasure sub-state that shows the opened chest's reward. HallPreciousState fills the receive
 * time, cost and award fields and then switches here, so OnStateEnter can use them. OnStateEnter
 * instantiates the box-open movie object, finds its icon texture and loads the awarded treasure's
 * icon into it. The top bar's back button calls MovieFinishCallback, which HallPreciousState sets
 * to return to the extract sub-state. Leaving destroys the movie object.
 */
namespace Assets.UIRawResources.Script.Hall.State
{
    #region 引用

    using Scripts.Common;
    using Scripts.Common.FunctionQueue;
    using Scripts.Logical.Award;
    using Scripts.Logical.Player;
    using Scripts.Logical.Precious;
    using Precious;
    using UnityEngine;

    #endregion

    public class PreciousGetMovieState : IState
    {
        #region statics

        public const string StateName = "PreciousGetMovieState";

        #endregion

        /// <summary>
        /// Set by HallPreciousState to the extract sub-state, in place of a parent reference.
        /// </summary>
        public PreciousExtractState ExtractState;

        //所属状态机
        public StateMachine PreciousStateMachine;

        /// <summary>
        /// Time.time when the chest result arrived, written by HallPreciousState just before the
        /// switch.
        /// </summary>
        public float ChestResultReceiveTime;
        public Protocol.CSDT_COIN_INFO ChestCostInfo;
        public Protocol.CSDT_AWARD_INFO ChestResultAwardData;

        public DelegateVoidVoid MovieFinishCallback;

        private Transform _boxOpenMovie;
        private UITexture _equipOpenMovieIcon;
        private TweenWidget _equipOpenMovieTween;

        private Transform _boxRoot;
        private PreciousBoxAni _preciousBoxAni;

        private RESINFO.PreciousChestType _preciousChestType;

        #region 状态机

        public PreciousGetMovieState()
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
            _boxOpenMovie = ((GameObject)Object.Instantiate(GameObjectPool.Instance.Require("UI/Precious/PreciousBoxOpenMovie"))).transform;
            // The icon widget is found before ShowIcon runs, because ShowIcon's load callback
            // writes to it.
            _equipOpenMovieIcon = _boxOpenMovie.Find("EquipOpenMovieIcon").GetComponent<UITexture>();
            ShowIcon();
            FunButtons.TopBarFace.Instance.SetOnTopBackBtnClick(HandleBackBtnClick);
        }

        private void ShowBoxEffect()
        {
        }

        /// <summary>
        /// Shows the icon of the treasure that the chest gave.
        /// </summary>
        private void ShowIcon()
        {
            // Maps the award data to an item ID, then looks up the held treasure with that server
            // ID. Its config data gives the icon path to load.
            PreciousHoldInfo holdInfo = PreciousModule.Instance.Manager.GetHoldPreciousByServerID(AwardProcessor.GetAwardItemID(ChestResultAwardData));
            // The texture is set in the load callback, which may run after this method has
            // returned. The as cast yields null if the loaded object is not a Texture2D.
            ResourceLoader.Load(holdInfo.ConfigData.Icon, ResourceLoader.Type.Texture, (type, path, o) => _equipOpenMovieIcon.mainTexture = o as Texture2D);
        }

        public void OnStateLeave()
        {
            // Destroys the instantiated clone made on entry, so each entry creates a fresh movie
            // object.
            Object.Destroy(_boxOpenMovie.gameObject);
            FunButtons.TopBarFace.Instance.SetOnTopBackBtnClick(null);
        }

        #endregion

        public void OnStateOverride()
        {
        }

        public void OnStateResume()
        {
        }

        private void ShowDialog()
        {
        }

        /// <summary>
        /// The top bar's back ends the movie.
        /// </summary>
        private void HandleBackBtnClick()
        {
            // With no callback set, back does nothing. With HallPreciousState's callback, the
            // machine moves to extract, and this state's OnStateLeave runs.
            if (MovieFinishCallback != null)
            {
                MovieFinishCallback();
            }
        }

    }
}
