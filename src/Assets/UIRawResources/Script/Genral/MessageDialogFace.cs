/*
 * UIWidgetFace subclass for a confirm/cancel message box. It exposes two parameterless delegate
 * fields for callers to hook, caches the message label, both buttons and the background and prompt
 * objects, and lets SetText replace the message.
 */
using UnityEngine;
using Assets.UIRawResources.Script.Core;
using uSequencer;

namespace Assets.UIRawResources.Script.Genral
{
    public class MessageDialogFace : UIWidgetFace
    {
        public delegate void OnConfirmClick();
        public OnConfirmClick ConfirmDeleg;

        public delegate void OnCancelClick();
        public OnCancelClick CancelDeleg;

        #region Private Data

        private UILabel _messageText;
        UIButton _confirmButton;
        private UIButton _cancelButton;
        private GameObject _background;
        private GameObject _prompt;

        #endregion
        protected override void OnInitialize(Transform parent)
        {

   
        }

        public void SetText(string text)
        {
            // Writes straight into the label, so the label reference has to be set before SetText
            // is called.
            _messageText.text = text;
        }

        private void HandleCancelButtonClick(GameObject go)
        {
   
        }

        private void HandleConfirmButtonClick(GameObject go)
        {
     
        }

        public void ShowMessageDialog(bool isShow)
        {
        }

        protected override void OnUnInitialize()
        {
          
        }
    }
}
