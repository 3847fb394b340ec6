/*
 * DialogItem subclass whose DialogParam carries four strings: the title, message, face icon and
 * button caption. It caches the title, message and button labels, the button, a texture, a face
 * sprite and a DialogParam.
 */
using UnityEngine;
using uSequencer;

namespace Assets.UIRawResources.Script.Genral
{
    public class AlertMsgWithGirlDialogItem : DialogItem
    {
        public class DialogParam
        {
            public string Title;
            public string DescMsg;
            public string GirlFaceIcon;
            public string BtnName;
        }

        #region Private Data

        private UILabel _titleLabel;
        private GameObject _positiveBtn;
        private UILabel _positiveLabel;
        private UILabel _msgLabel;
        private UITexture _girlTexture;
        private UISprite _girlFaceIcon;
        private DialogParam _dialogData;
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
