/*
 * DialogItem subclass for an award notice with a confirm button, a description label and an icon
 * texture; its three-string DoConfigDialog takes a message, an icon name and a title.
 */
using UnityEngine;
using uSequencer;

namespace Assets.UIRawResources.Script.Genral
{
    public class NewbieAwardDialog : DialogItem
    {
        #region Private Data

        private GameObject _confirmButton;
        private UILabel _descLabel;
        private UITexture _iconSprite;

        private string _msgStr;
        private string _iconStr;

        #endregion
        public NewbieAwardDialog()
        {
        }

        protected override void OnInitialize()
        {


        }

        protected override void Draw()
        {

           
        }

        protected override void DoConfigDialog(string msgStr, string iconStr, string title)
        {

            // Keeps the message and icon strings in fields; the title argument is not stored.
            _msgStr = msgStr;
            _iconStr = iconStr;

           
        }

        private void HandleButtonClick(GameObject go)
        {
        }

        protected override void OnUnInitialize()
        {


        }
    }
}
