/*
 * Purchase confirmation dialog. PurchaseDialogData bundles the two button captions, the message,
 * the coin amount as a string and its Protocol coin type. The dialog item caches both buttons with
 * their captions, the cost and description labels, a coin icon texture and a coin name label. It
 * overrides DoConfigDialog in a five-string form and an object form.
 */
using UnityEngine;
using uSequencer;

namespace Assets.UIRawResources.Script.Genral
{
    public class PurchaseDialogData
    {
        public string PositiveBtnStr;
        public string NegativeBtnStr;
        public string Msg;
        public string CoinNumStr;
        public Protocol.MGROUP_CS_COINTYPE CoinType;
    }

    public class PurchaseDialogItem : DialogItem
    {

        #region Private Data

        GameObject _positiveBtn;
        UILabel _positiveBtnLabel;
        GameObject _negativeBtn;
        UILabel _negativeBtnLabel;
        UILabel _costLabel;
        private UILabel _descLabel;
        private UITexture _costCoinIcon;
        private UILabel _costCoinNameLabel;
        PurchaseDialogData _dialogData;
        #endregion
        protected override void OnInitialize()
        {
        }

        protected override void Draw()
        {

        }

        protected override void DoConfigDialog(string msgStr, string positiveBtnStr, string negativeBtnStr, string titleStr, string costStr)
        {

          
        }

        protected override void DoConfigDialog(object data)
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
