/*
 * DialogItem subclass for showing one award. GetSingleAwardData carries the award as an untyped
 * object with its MGROUP_CS_AWARD_TYPE, texts for description, title and button, rarity and state
 * icon names, a model GameObject and a list of GeneralAttrData rows. Each row holds an icon, a
 * text and a current/full progress pair. The dialog caches the widgets, effect objects and row
 * prefabs used to show them.
 */
using UnityEngine;
using System.Collections.Generic;
using Protocol;
using uSequencer;
using Assets.Scripts.Logical.ControlFlow;

namespace Assets.UIRawResources.Script.Genral
{
    public class GetSingleAwardDialog : DialogItem
    {
        public struct GeneralAttrData
        {
            public string IconPath;
            public string DescStr;
            public float CurProgress;
            public float FullProgress;
        }
        public struct GetSingleAwardData
        {
            /// <summary>
            /// Typed as object, so a reader has to cast it to the concrete award type it expects.
            /// </summary>
            public object AwardData;
            public string DescStr;
            public MGROUP_CS_AWARD_TYPE AwardType;
            public List<GeneralAttrData> AttrDatas;
            public GameObject ModleGameObject;

            public string TitleStr;
            public string BtnStr;
            public string RarityIcon;
            public string StateIcon;
        }

        #region Private Data

        private GameObject _positiveBtn;
        private UILabel _msgLabel;
        private UIGrid _attrGrid;
        private GameObject _gainSlotRoot;
        private GameObject _gainModleRoot;
        private GameObject _effectBgObject;
        private GameObject _effectLoopObject;
        private GameObject _effectLoopRoot;
        private UILabel _titleLabel;
        private UILabel _btnLabel;
        private UISprite _rarityIcon;
        private UISprite _stateSprite;

        private GameObject _effectLoopPerfab;
        private GameObject _generalAttrSliderPrefab;
        private GameObject _generalAttrTxtPrefab;
        private Transform _attrSliderItem;
        private Transform _attrTextItem;

        int _gainOriginLayer;
        Transform _gainOriginTransformParent;
        bool _gainOriginActive;

        /// <summary>
        /// GetSingleAwardData is a struct, so storing it copies its fields, but AttrDatas and
        /// ModleGameObject stay references shared with the caller.
        /// </summary>
        GetSingleAwardData _awardData;

        #endregion

        public static string NEW_TEXT_ICONPATH;
        public static string FULL_TEXT_ICONPATH;
        public static string LEVELUP_TEXT_ICONPATH;

        protected override void OnInitialize()
        {
        }

        protected override void OnUnInitialize()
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
