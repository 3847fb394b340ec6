/*
 * DialogItem subclass for a titled message with positive and negative buttons. It caches the title
 * and message labels, both buttons with their caption labels, and four strings matching the four
 * arguments of its DoConfigDialog override.
 */
using UnityEngine;
using uSequencer;

namespace Assets.UIRawResources.Script.Genral
{
    public class GeneralDialogItem : DialogItem
    {
        #region Private Data

        private UILabel _titleLabel;
        private GameObject _positiveBtn;
        private UILabel _positiveBtnLabel;
        private GameObject _negativeBtn;
        private UILabel _negativeBtnLabel;
        private UILabel _msgLabel;
        private string _mPositiveBtnStr;
        private string _mNegativeBtnStr;
        private string _mMsgStr;
        private string _mTitleStr;

        #endregion
        protected override void OnInitialize()
        {
        }

        protected override void Draw()
        {

        }

        protected override void DoConfigDialog(string msgStr, string positiveBtnStr, string negativeBtnStr, string titleStr)
        {

           
        }

        private void HandleButtonClick(GameObject go)
        {
        }

        protected override void OnUnInitialize()
        {

        }
    }
}
