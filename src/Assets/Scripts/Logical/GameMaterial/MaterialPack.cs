using System.Collections.Generic;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.GameSystem;
using Assets.UIRawResources.Script.Genral;
using Assets.Scripts.Common;
using Protocol;
using ProtoTable;
using StoreShopRepo.SubPage;

namespace Assets.Scripts.Logical.GameMaterial
{
    /// <summary>
    /// Client-side material counts, with buy and compose requests and their results.
    /// </summary>
    public class MaterialPack
    {
        /// <summary>
        /// Keyed by GameMaterial objects, so every lookup by id scans all entries.
        /// </summary>
        private Dictionary<GameMaterial, uint> _materials =null;

        public delegate void DelegateMaterialNumChange(byte matID, uint srcNum, uint dstNum);

        public delegate void DelegateBuyMaterial(byte matID, uint num);

        public delegate void OnComposeFinish(byte srcMatID, int srcNum, byte dstMatID, int dstNum);

        private OnComposeFinish _composeCallback;

        public OnComposeFinish ComposeDelegate;

        public DelegateMaterialNumChange OnMaterialNumChange;

        public DelegateBuyMaterial OnBuyMaterial;

        public MaterialConfig Configer { get; private set; }

        /// <summary>
        /// Mysterious shop items broadcast a purchase event and material store items send a buy
        /// request; an item matching both does both.
        /// </summary>
        private void OnOnBuyMaterialEvent(byte matID, uint num)
        {
            var item = StoreTable.GetStoreItemByID((int)matID);
            if (item != null)
            {
                var storeItemType = item.StoreItemType;
                var itemId = item.ItemID;

                if (DataReader<MysteriousShop>.Contains(storeItemType)==true)
                {
                    Framework.Event.EventDispatcher.GetInstance().Broadcast<int, SCPKG_BUYMYSTERIOUSSHOPINFO_SINGLE, uint>(EventID.SHOP_ITEM_PURCHASED, (int)matID, StoreShopRepo.SubPage.MysteriousStore.GetPurchaseMSAInfoByID(storeItemType), num);
                }

                if (storeItemType == StoreTable.MaterialType)
                {
                    // itemId is cast to byte, so ids above 255 wrap: 300 becomes 44.
                    this.RequestBuyMaterial((byte)itemId, num);
                }
            }
        }

        /// <summary>
        /// Rebuilds the pack from the server package, notifies listeners with (0, 0, 0), reloads
        /// the config and subscribes the buy handler.
        /// </summary>
        public void Initialize(CSDT_MATERIAL_PACKAGE info)
        {
            if(_materials==null)
                _materials = new Dictionary<GameMaterial,uint>();
            else _materials.Clear();

            foreach (CSDT_MATERIAL_INFO item in info.stMaterialInfo)
            {
                _materials.Add(GameMain.Instance.Material.GetMaterial(item.bMaterialID), item.dwMaterialNum);
            }

            if (OnMaterialNumChange != null)
            {
                OnMaterialNumChange(0, 0, 0);
            }

            Configer = new MaterialConfig();
            Configer.Load();

            // Added on every Initialize, so a second Initialize without Uninitialize makes one buy
            // run the handler twice.
            this.OnBuyMaterial += OnOnBuyMaterialEvent;
        }

        /// <summary>
        /// Listeners get (0, 0, 0) before the counts are cleared.
        /// </summary>
        public void Uninitialize()
        {
            if (OnMaterialNumChange != null)
            {
                OnMaterialNumChange(0, 0, 0);
            }

            if (_materials != null)
            {
                _materials.Clear();
            }

            OnBuyMaterial -= OnOnBuyMaterialEvent;
        }

        /// <summary>
        /// Adds to the matching entry or creates a GameMaterial for a new id. uint addition wraps
        /// in unchecked context: 4294967290 + 10 gives 4.
        /// </summary>
        public void AddMaterial(byte id, uint num)
        {
            GameMaterial gameMat = null;
            uint originNum = 0;
            uint newNum = 0;
            foreach (var item in _materials)
            {
                if (id == item.Key.ID)
                {
                    gameMat = item.Key;
                    break;
                }
            }

            if (gameMat != null)
            {
                originNum = this._materials[gameMat];
                newNum = originNum + num;
                _materials[gameMat] = newNum;

                if (OnMaterialNumChange != null)
                {
                    OnMaterialNumChange(id, originNum, newNum);
                }
            }
            else
            {
                originNum = 0;
                newNum = num;
                gameMat = new GameMaterial();
                gameMat.Create(id);
                this._materials.Add(gameMat, newNum);

                if (OnMaterialNumChange != null)
                {
                    OnMaterialNumChange(id, 0, newNum);
                }
            }
        }

        /// <summary>
        /// Clamps at zero: holding 3 and removing 5 leaves 0. Unknown ids and counts already at
        /// zero change nothing and raise no event; srcNum is always 0 here.
        /// </summary>
        public void RemoveMaterial(uint id, uint num)
        {
            GameMaterial gameMat = null;
            uint newNum = 0;
            foreach (var item in _materials)
            {
                if (id == item.Key.ID)
                {
                    gameMat = item.Key;
                    break;
                }
            }

            if (gameMat != null)
            {
                if (this._materials[gameMat] > 0)
                {
                    newNum = (this._materials[gameMat] <= num) ? 0 : (this._materials[gameMat] - num);
                    _materials[gameMat] = newNum;
                    if (OnMaterialNumChange != null)
                    {
                        OnMaterialNumChange((byte)id, 0, newNum);
                    }
                }
            }
        }

        public void OnClickToViewPack()
        {
        }

        /// <summary>
        /// The callback is kept until a successful result; the request always carries tip flag 0.
        /// </summary>
        public void RequestComposeMaterial(byte materialID, OnComposeFinish callback)
        {
            _composeCallback = callback;

            CSCltPkg msg = new CSCltPkg();
            msg.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_MATERIAL_COMPOSE_REQ;
            msg.stPkgData.stMaterialComposeReq.bStuffID = materialID;

            msg.stPkgData.stMaterialComposeReq.bNoComposeTipFlag = 0;

            if (!NetworkModule.Instance.RealSendCSMsg(msg, (uint)MGROUP_CS_MSGID.SCMSG_MATERIAL_COMPOSE_RSP, OnComposeMaterialResult))
            {
                DebugHelper.Assert(false, "Msg stMaterialComposeRsp Send Failed !");
            }
        }

        /// <summary>
        /// Transport failure restarts after disconnect. On success, four change events fire: source
        /// and target, then the notify pair.
        /// </summary>
        public void OnComposeMaterialResult(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
            if (result != CSMsgResult.Success)
            {
                LogicSystem.RestartAfterDisconnect();
                return;
            }

            CSDT_MATERIAL_COMPOSE_INFO info = msg.stPkgData.stMaterialComposeRsp.stCompInfo;

            // Progress is hidden before the result code is checked, so every server reply clears
            // it.
            UIManager.HidePreMsgBox();

            if (info.iResult == (int)ProtoErrCode.CLIErrCode_pbsysCLI_OP_SUCC)
            {
                if (OnMaterialNumChange != null)
                {
                    OnMaterialNumChange(info.bSrcStuffID, (uint)info.iSrcStuffNum, info.dwSrcStuffReminded);
                    OnMaterialNumChange(info.bDstStuffID, (uint)info.iDstStuffNum, info.dwDstStuffReminded);
                    OnMaterialNumChange((byte)info.dwNotifySrcStuffID, info.dwNotifySrcStuffNum, info.dwNotifySrcStuffReminded);
                    OnMaterialNumChange((byte)info.dwNotifyDstStuffID, info.dwNotifyDstStuffNum, info.dwNotifyDstStuffReminded);
                }       

                if (_composeCallback != null)
                {
                    // The stored callback is used once and cleared; without one, a dialog reports
                    // the result.
                    _composeCallback(info.bSrcStuffID, info.iSrcStuffNum, info.bDstStuffID, info.iDstStuffNum);
                    _composeCallback = null;
                }
                else
                {
                    UIManager dialogMgr = UIManager.Instance;
                    const string key = "materialCompseDialog";

                    dialogMgr.CreateNewDialog(key, TR.Value("materialCompseDialog", info.iSrcStuffNum, GameMain.Instance.Material.GetMaterial(info.bSrcStuffID).Name, info.iDstStuffNum, GameMain.Instance.Material.GetMaterial(info.bDstStuffID).Name), 1, (name, btnName) =>
                    {
                        if (dialogMgr.FindDialog(key) != null)
                        {
                            dialogMgr.RemoveDialog(key);
                        }
                    }, string.Empty);
                }
            }
            else if (info.iResult == (int)ProtoErrCode.CLIErrCode_pbsysCLI_MATERIAL_COMPOSE_NO_NEED)
            {
                GeneralPrompt.Instance.ShowPrompt(TR.Value("pbsysCLI_MATERIAL_COMPOSE_NO_NEED"));
            }
            else if (info.iResult == (int)ProtoErrCode.CLIErrCode_pbsysCLI_MATERIAL_COMPOSE_RESOURCE_LACK)
            {
                GeneralPrompt.Instance.ShowPrompt(TR.Value("pbsysCLI_MATERIAL_COMPOSE_RESOURCE_LACK"));
            }
        }

        /// <summary>
        /// Sends through the compose request, setting only the tip flag: true sends 1, false sends
        /// 0.
        /// </summary>
        public void SetNotifyComposeFlag(bool notify)
        {
            CSCltPkg msg = new CSCltPkg();
            msg.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_MATERIAL_COMPOSE_REQ;
            msg.stPkgData.stMaterialComposeReq.bNoComposeTipFlag = (byte)(notify ? 1 : 0);

            if (!NetworkModule.Instance.RealSendCSMsg(msg, 0, null))
            {
                DebugHelper.Assert(false, "Msg stMaterialComposeRsp Send Failed !");
            }
        }

        public void RequestBuyMaterial(byte materialID, uint num)
        {
            CSCltPkg msg = new CSCltPkg();
            msg.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_MATERIAL_BUY_REQ;
            msg.stPkgData.stStuffBuyReq.bStuffID = materialID;
            // num is cast to ushort, so values above 65535 wrap: 70000 becomes 4464.
            msg.stPkgData.stStuffBuyReq.wBuyNum = (ushort)num;

            if (!NetworkModule.Instance.RealSendCSMsg(msg, (uint)MGROUP_CS_MSGID.SCMSG_MATERIAL_BUY_RSP, OnBuyMaterialResult))
            {
                DebugHelper.Assert(false, "Msg stMaterialBuyRsp Send Failed !");
            }
        }

        public void OnBuyMaterialResult(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
        }
    }
}
