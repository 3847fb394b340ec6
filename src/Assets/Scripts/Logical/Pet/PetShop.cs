/*
 * Sends the pet shop's buy, extract and upgrade requests and handles their responses. Buy and
 * extract first go through XUtility.CheckObtainPet with a cost, a request action and a top-up
 * handler; the action sends the request and sets the shared _upgrading flag, which blocks new
 * buys, extracts and upgrades until a response clears it. A successful buy updates coins, hands
 * the returned pet ID to PetManager.OnAcquirePet and raises BuyPetSuccessAddPetEvent; an extract
 * raises PetExtractCompletedEvent with the award and the cost info read back from the sent
 * request. The three top-up handlers are static and bound once in the static constructor.
 */
using System;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Protocol;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Player;
using static Assets.UIRawResources.Script.Genral.DialogItem;
using Assets.UIRawResources.Script.Genral;

namespace Assets.Scripts.Logical.Pet
{
    public class PetShop : Singleton<PetShop>
    {
        /// <summary>
        /// Sent to the server as a byte; BuyPetReq handles only the three egg types and returns for
        /// the others.
        /// </summary>
        public enum PetBuyType
        {
            PrimaryPetEgg = 1,
            MeduimPetEgg = 2,
            AdvancePetEgg = 3,
            Bargain1 = 4,
            Bargain2 = 5,
        }

        public delegate void OnPetPurchaseCompleted(bool succ, SCPKG_PET_BUY_RSP data);

        public delegate void OnPetExtractCompleted(CSDT_AWARD_INFO data, CSDT_COIN_INFO costInfo);

        public delegate void OnBuyPetSuccess(RolePet p);

        /// <summary>
        /// Top-up handlers given to CheckObtainPet, one per egg tier; the static constructor binds
        /// them.
        /// </summary>
        private static OnButtonClick OpenPetEgg,OpenSoulCraet,OpenSoulCraet2;

        /// <summary>
        /// Busy flag shared by buy, extract and upgrade: set when a buy or extract request is sent
        /// and cleared in the matching response handler.
        /// </summary>
        private bool _upgrading = false;

        public event OnPetPurchaseCompleted BuyPetCompletedEvent;
        public event OnBuyPetSuccess BuyPetSuccessAddPetEvent;
        public event OnPetExtractCompleted PetExtractCompletedEvent;

        public void BuyPetReq(PetBuyType petBuyType)
        {
            if (_upgrading)
                return;

            // Runs only if CheckObtainPet calls it, so the request and the busy flag are both
            // skipped when it does not.
            Action reqAction = delegate()
            {
                CSCltPkg msg = new CSCltPkg();
                msg.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_PET_BUY_REQ;
                msg.stPkgData.stPetBugReq.bBuyType = (byte)petBuyType;
                NetworkModule.Instance.RealSendCSMsg(msg, (uint)MGROUP_CS_MSGID.SCMSG_PET_BUY_RSP, BuyPetRsp);

                _upgrading = true;
            };

            switch (petBuyType)
            {
                case PetBuyType.PrimaryPetEgg:
                    XUtility.CheckObtainPet(XUtility.OpenEggCostCoinType, XUtility.PrimaryPetPurchaseCost, reqAction, OpenPetEgg, XUtility.SoulCoinEnough, null, true);
                    break;
                case PetBuyType.MeduimPetEgg:
                    XUtility.CheckObtainPet(XUtility.OpenEggCostCoinType, XUtility.MeduimPetPurchaseCost, reqAction, OpenSoulCraet, XUtility.SoulCoinEnough, null, true);
                    break;
                case PetBuyType.AdvancePetEgg:
                    XUtility.CheckObtainPet(XUtility.OpenEggCostCoinType, XUtility.AdvancePetPurchaseCost, reqAction, OpenSoulCraet2, XUtility.SoulCoinEnough, null, true);
                    break;
                default:
                    return;
            }
        }

        private void BuyPetRsp(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
            // Without a response package the flag is cleared so the shop can be used again.
            if (msg == null)
            {
                _upgrading = false;
                return;
            }

            // Return code 2 leaves at once, with no message box.
            if (msg.stPkgData.stPetBugRes.wRet == 2)
            {
                return;
            }
            // Code 1 shows a network error, code 3 a lack of currency, and any other non-zero code
            // an unknown-result text.
            if (msg.stPkgData.stPetBugRes.wRet != 0)
            {
                MessageBox messageBox = UIManager.NewMessageBox(MessageBox.BoxType.MessageBox);

                messageBox.SetTitle(TR.Value("Tip"));

                switch (msg.stPkgData.stPetBugRes.wRet)
                {
                    case 1:
                        messageBox.SetContent(TR.Value("Network_Error"));
                        break;
                    case 3:
                        messageBox.SetContent(TR.Value("Not_Enough_Currency"));
                        break;
                    default:
                        messageBox.SetContent(TR.Value("Unknown_Result"));
                        break;
                }

                _upgrading = false;
                return;
            }

            _upgrading = false;

            GamePlayer.Instance.NotifyCoinDataChange();
            // Passes the pet ID from the buy result; OnAcquirePet ignores it if the pet is already
            // owned.
            PetManager.Instance.OnAcquirePet(msg.stPkgData.stPetBugRes.stBuyResult.bPetID);

            GeneralPrompt.Instance.ShowPrompt(TR.Value("Pet_Shop_Buy_Success"));

            if (BuyPetSuccessAddPetEvent != null)
                BuyPetSuccessAddPetEvent(PetManager.Instance.GetPet(msg.stPkgData.stPetBugRes.stBuyResult.bPetID));
        }

        /// <summary>
        /// The title is not read; each handler tops up using its tier's cost-coin text joined with
        /// that tier's purchase cost.
        /// </summary>
        private static void OpenEggSoulCraftForOpenEgg(string title)
        {
            XUtility.TopUpCoin(XUtility.GetStringCostCoin(XUtility.OpenEggCostCoinType) + XUtility.PrimaryPetPurchaseCost);
        }
        private static void OpenEggSoulCraftForBogin1(string title)
        {
            XUtility.TopUpCoin(XUtility.GetStringCostCoin(XUtility.OpenEggCostCoinType) + XUtility.MeduimPetPurchaseCost);
        }
        private static void OpenEggSoulCraftForBogin2(string title)
        {
            XUtility.TopUpCoin(XUtility.GetStringCostCoin(XUtility.OpenEggCostCoinType) + XUtility.AdvancePetPurchaseCost);
        }

        public void ExtractPetReq()
        {
            // When an extract pet is configured (non-zero ID) and already owned, only a notice box
            // is created and no request goes out.
            if ((int)XUtility.ExtractPetID != 0 && GamePlayer.Instance.ExistPet(XUtility.ExtractPetID))
            {
                MessageBox mb = UIManager.NewMessageBox(MessageBox.BoxType.MessageBox);
                mb.SetTitle(TR.Value("Pet_Unlock"));
                mb.SetContent(TR.Value("Pet_Purchase_Cancel"));

                return;
            }
            if (_upgrading)
                return;

            Action action = () =>
            {
                CSCltPkg msg = new CSCltPkg();
                msg.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_PETCHIP_LOTTERY_REQ;
                NetworkModule.Instance.RealSendCSMsg(msg, (uint)MGROUP_CS_MSGID.SCMSG_PETCHIP_LOTTERY_RSP, OnExtractPetRsp);

                _upgrading = true;
            };
            
            XUtility.CheckObtainPet(XUtility.ExtractPetCostCoinType, XUtility.ExtractPetCost, action, OpenPetEgg, XUtility.SoulCoinEnough, null,true);
        }

        private void OnExtractPetRsp(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
            // Cleared before the result check, so a failed extract also frees the shop.
            _upgrading = false;

            if (result != CSMsgResult.Success)
            {
                return;
            }

            SCPKG_PETCHIP_LOTTERY_RSP data = msg.stPkgData.stPetExtRes;

            // The cost info comes from the request that was sent, not from the response.
            CSDT_COIN_INFO coinInfo = sendMsg.stPkgData.stPetExtReq.stCostInfo;

            if (PetExtractCompletedEvent != null)
            {
                PetExtractCompletedEvent(data.stAward, coinInfo);
            }
        }

        public void UpgradePetReq(uint petID)
        {
            if (_upgrading)
            {
                return;
            }

            CSCltPkg msg = new CSCltPkg();
            msg.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_PET_UPDATE_REQ;
            CSPKG_PET_UPDATE_REQ stPetInfo = msg.stPkgData.stPetLevelUpReq;
            stPetInfo.bPetID = (byte)petID;
            // The target level is one above the local skill level, for example 2 gives 3; ID and
            // level are both sent as bytes.
            stPetInfo.bTargetLevel = (byte)(GamePlayer.Instance.GetPetSkillLevel(petID) + 1);
            int userData = (int)petID;

            NetworkModule.Instance.RealSendCSMsg(msg, (uint)MGROUP_CS_MSGID.SCMSG_PET_UPDATE_RSP, UpgradePetRsp);
            // The waiting box stays up until UpgradePetRsp closes it, whatever the result.
            UIManager.ShowPreMsgBox();
        }

        private void UpgradePetRsp(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
            UIManager.HidePreMsgBox();
        }

        /// <summary>
        /// Runs once before the class is first used, so the delegates are bound before any buy or
        /// extract reads them.
        /// </summary>
        static PetShop()
        {
            PetShop.OpenPetEgg = PetShop.OpenEggSoulCraftForOpenEgg;
            PetShop.OpenSoulCraet = PetShop.OpenEggSoulCraftForBogin1;
            PetShop.OpenSoulCraet2 = PetShop.OpenEggSoulCraftForBogin2;
        }
    }
}
