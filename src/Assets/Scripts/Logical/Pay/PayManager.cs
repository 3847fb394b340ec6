/*
 * Singleton entry point for purchases. Initialize creates and loads a PayConfig, which Config then
 * exposes. The class also declares the callback delegate types for buy completion, buy
 * cancellation and diamond re-query results. The buy, recharge and re-query methods take those
 * callbacks, coin types and server message packets as parameters.
 */
using Assets.Scripts.Common;
using Assets.Scripts.GameLogic;
using Assets.Scripts.GameSystem;
using Assets.Scripts.Framework.NetWorkModule;
using Protocol;
using UnityEngine;

namespace Assets.Scripts.Logical.Pay
{
    public class PayManager : Singleton<PayManager>
    {
        private const string BuyDialogKey = "BuyDialogKey";
        /// <summary>
        /// Public delegate field whose four arguments pair a spent coin type and amount with a
        /// bought coin type and amount.
        /// </summary>
        public DelegateBuyFinsih OnBuyFinishEvent;
        private OnBuyFinish _buyFinishDelegate;
        private OnCancelToBuy _buyCancelDelegate;
        private PayConfig _payConfig;
        private RESINFO.PayData _toBuyData;
        private RESINFO.PayDiamondData _toBuyDiamondData;
        public RequeryDiamondFromSvrResult RequeryDiamondCallback;
        private bool _notifyRequeryDiamonResult;

        /// <summary>
        /// Returns null until Initialize has run.
        /// </summary>
        public PayConfig Config
        {
            get { return _payConfig; }
        }

        public void Initialize()
        {
            // Each call builds a new PayConfig, so calling Initialize again reloads the resource
            // tables and replaces the previous instance.
            _payConfig = new PayConfig();
            _payConfig.Initialize();
        }

        public void Uninitialize()
        {
        }

        public void OnUIClickToReturn()
        {
        }

        public void OnUIClickToBuy(MGROUP_CS_COINTYPE type, int index)
        {
        }

        public void OnConfirmBuy(string btnName)
        {
        }

        public void OnConfirmDiamondBuy(string btnName)
        {
        }

        /// <summary>
        /// Both callbacks default to null, so callers may pass only the coin type.
        /// </summary>
        public void NotifyToBuy(MGROUP_CS_COINTYPE type, OnBuyFinish callback = null, OnCancelToBuy cancelCallback = null)
        {
        }

        public void OnConfirmToBuyCoin(string btnName)
        {
        }

        public void OnConfirmToBuyHeart(string btnName)
        {
        }

        public void OnConfirmToBuyDiamond(string btnName)
        {
        }

        private void SendBuyMsg(byte id)
        {
        }

        public void OnBuyResult(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
        }

        /// <summary>
        /// This name has three overloads. One takes a coin type, a signed change amount and an
        /// optional byte ID defaulting to 0. The others take a CSDT_COIN_INFO or a CSDT_COST_INFO.
        /// </summary>
        public void ChangePlayerPayData(MGROUP_CS_COINTYPE coinType, int changeVal, byte ID = 0)
        {
        }

        public void ChangePlayerPayData(CSDT_COIN_INFO costInfo)
        {
        }

        public void IosDiamondRecharge()
        {
        }

        public void DiamondRechargeReq(uint uiBuyNum)
        {
        }

        public void OnDiamondRechargeRsp(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
        }

        public void ChangePlayerPayData(CSDT_COST_INFO costInfo)
        {
        }

        /// <summary>
        /// The callback receives a single success flag, and notify defaults to true.
        /// </summary>
        public void RequeryDiamondFromSvr(RequeryDiamondFromSvrResult callback, bool notify = true)
        {
        }

        public void OnRequeryDiamondRsp(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
        }

        public void ShowRequeryDiamondNotify(bool sucess)
        {
        }

        private void RequeryDiamondConfirm(string key, string btnName)
        {
        }

        /// <summary>
        /// Parameter order is cost type, cost amount, bought type, bought amount.
        /// </summary>
        public delegate void DelegateBuyFinsih(MGROUP_CS_COINTYPE costType, int costNum, MGROUP_CS_COINTYPE buyType, int buyNum);

        public delegate void OnBuyFinish();

        public delegate void OnCancelToBuy();

        public delegate void RequeryDiamondFromSvrResult(bool success);
    }
}
