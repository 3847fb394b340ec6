/*
 * Declares the prop manager's state: the prop table config, the function factory, a map from each
 * Prop to an IntCrypto value, one mystery box, one diamond-revive prop, a pause flag, and the ID
 * and coin type of a purchase. Its lifecycle, server sync, level, purchase, pause and confirm or
 * cancel handlers all return without acting, so none of them reads or writes these fields.
 */
using Assets.Scripts.Common.FunctionQueue;
using Assets.Scripts.Common.Security;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Framework;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.UIRawResources.Script.Genral;
using Protocol;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace Assets.Scripts.Logical.Prop
{
    public class PropManager
    {
        private PropConfig _propConfig;

        private Assets.Scripts.Logical.Prop.Function.PropFunctionFactory _propFunctionFactory;

        /// <summary>
        /// Keyed by Prop instance; Prop does not override equality, so two Prop objects with the
        /// same info count as two separate keys.
        /// </summary>
        private Dictionary<Prop, IntCrypto> _props;

        private MysteryBoxProp _mysteryBox;

        private DiamondProp _diamondRevive;

        private bool _pauseUsedPropActionFlg;

        private int _toBuyPropID;

        private MGROUP_CS_COINTYPE _coinType;

        public void Initialize()
        {
        }

        public void Uninitialize()
        {
        }

        public void InitCSProps(CSDT_PROP_LIST stPropList)
        {
        }

        public void RefreshDataBySyncFromSvr(CSDT_PROP_LIST stPropList)
        {
        }

        public void PauseUsedPropAction()
        {
        }

        public void ResumeUsedPropAction()
        {
        }

        public void OnLevelStart()
        {
        }

        public void OnLevelStop()
        {
        }

        public void ChangePropNum(uint resID, int num)
        {
        }

        public void OnLevelScoreFinish()
        {
        }

        /// <summary>
        /// props is passed by ref but is left exactly as the caller passed it.
        /// </summary>
        public void GetCurLevelUsedProps(ref List<int> props)
        {
        }

        private void InitProps()
        {
        }

        private void SendBuyPropMsg(int propResID, MGROUP_CS_COINTYPE coinType, int coinNum)
        {
        }

        public void OnBuyPropResult(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
        }

        public void OnClickBuyProp(int propResID, MGROUP_CS_COINTYPE coinType)
        {
        }

        private void OnClickBuyRelayProp(string key, string btnName)
        {
        }

        private void ConfimBuyProp(int propResID, MGROUP_CS_COINTYPE coinType)
        {
        }

        private void NotifyWhetherUseProp(List<Prop> props, EffectStage stage)
        {
        }

        public void OnPause()
        {
        }

        public void OnResume()
        {
        }

        public void OnGameOver()
        {
        }

        public void OnConfimUseProp(int propResID)
        {
        }

        public void OnConfimUseFriendRelay()
        {
        }

        public void OnFriendRelayBuyDiamondReturn()
        {
        }

        public void OnFriendRelayCancelToBuyDiamond()
        {
        }

        public void OnCancelUseProp(byte key)
        {
        }

        private void NotifyWhetherUseDiamondRevive()
        {
        }

        public void OnConfimUseDiamondRevive()
        {
        }

        public void OnBuyDiamondReturn()
        {
        }

        public void OnCancelToBuyDiamond()
        {
        }

        public void OnCancelUseDiamondRevive()
        {
        }
    }
}
