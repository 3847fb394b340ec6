/*
 * Dialog subclass for a single award. It overrides the object-payload DoConfigDialog hook and the
 * initialize, draw and uninitialize hooks of DialogItem, and keeps a ReceiveSingleAwardData field.
 * Its widgets are a girl texture, title, message and count labels, an award icon and one positive
 * button with its label. Three effect layers each have a prefab, an object and a root field.
 */
using Assets.Scripts.Logical.Award;
using uSequencer;
using UnityEngine;

namespace Assets.UIRawResources.Script.Genral
{
    public class ReceiveSingleAwardDialog : DialogItem
    {
        private UITexture _grilSprite;
        private UILabel _titleLabel;

        private GameObject _positiveBtn;

        private UILabel _btnLabel;

        private UILabel _msgLabel;

        private UILabel _numLabel;

        private UITexture _awardIcon;

        #region 背景特效
        /// <summary>
        /// Being a struct, it is copied on assignment. NumStr is a string, so any count formatting
        /// has to be done before it is filled. IsHideGril is false in a default value.
        /// </summary>
        public struct ReceiveSingleAwardData
        {
            public string IconPath;
            public string DescStr;

            public string NumStr;
            public string TitleStr;

            public string BtnStr;

            public bool IsHideGril;
        }

        /// <summary>
        /// Loop and background layers each follow the same pattern as this one: an object, a root
        /// and a prefab field.
        /// </summary>
        private GameObject _effectObject;
        private GameObject _effectRoot;

        private GameObject _effectLoopObject;
        private GameObject _effectLoopRoot;

        private GameObject _effectLoopPerfab;
        private GameObject _effectPerfab;
        private GameObject _effectBgObject;
        private GameObject _effectBgRoot;
        private GameObject _effectBgPerfab;

        private ReceiveSingleAwardData _awardData;

        #endregion

        protected override void OnInitialize()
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

        protected override void OnUnInitialize()
        {
        }


    }
}
