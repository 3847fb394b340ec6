/*
 * The player's material inventory: a count per GameMaterial, filled from the server's package,
 * changed by add and remove calls, and reported through OnMaterialNumChange. It sends compose and
 * buy requests. A compose reply removes the spent material and adds one of the made material, then
 * calls the one-shot compose callback or, when there is none, shows a result dialog. A buy routed
 * through OnBuyMaterial is checked against the store table and, for material items, becomes a buy
 * request.
 */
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
    public class MaterialPack
    {
        /// <summary>
        /// Keyed by GameMaterial objects, so every lookup by id walks all entries. Two objects with
        /// the same id count as separate keys.
        /// </summary>
        private Dictionary<GameMaterial, uint> _materials =null;

        public delegate void DelegateMaterialNumChange(byte matID, uint srcNum, uint dstNum);

        public delegate void DelegateBuyMaterial(byte matID, uint num);

        public delegate void OnComposeFinish(byte srcMatID, int srcNum, byte dstMatID, int dstNum);

        /// <summary>
        /// Set by RequestComposeMaterial and cleared after a success reply uses it, so only the
        /// latest request's callback is kept.
        /// </summary>
        private OnComposeFinish _composeCallback;

        public OnComposeFinish ComposeDelegate;

        public DelegateMaterialNumChange OnMaterialNumChange;

        public DelegateBuyMaterial OnBuyMaterial;

        public MaterialConfig Configer { get; private set; }

        private void OnOnBuyMaterialEvent(byte matID, uint num)
        {
            // matID is looked up as a store item id. Only store items of the material type turn
            // into a buy, and the buy is for the item's ItemID.
            var item = StoreTable.GetStoreItemByID((int)matID);
            if (item != null)
            {
                var storeItemType = item.StoreItemType;
                var itemId = item.ItemID;

                // A mysterious-store purchase record for the item's store type is broadcast as
                // SHOP_ITEM_PURCHASED before the buy request is sent.
                if (StoreShopRepo.SubPage.MysteriousStore.GetPurchaseMSAInfoByID(storeItemType) != null)
                {
                    Framework.Event.EventDispatcher.GetInstance().Broadcast<int, SCPKG_BUYMYSTERIOUSSHOPINFO_SINGLE, uint>(EventID.SHOP_ITEM_PURCHASED, (int)matID, StoreShopRepo.SubPage.MysteriousStore.GetPurchaseMSAInfoByID(storeItemType), num);
                }

                if (storeItemType == StoreTable.MaterialType)
                {
                    this.RequestBuyMaterial((byte)itemId, num);
                }
            }
        }

        public void Initialize(CSDT_MATERIAL_PACKAGE info)
        {
            // The dictionary is reused across calls and cleared first, so the package replaces the
            // old contents.
            if(_materials==null)
                _materials = new Dictionary<GameMaterial,uint>();
            else _materials.Clear();

            foreach (CSDT_MATERIAL item in info.astMaterial)
            {
                // Add throws ArgumentException if two entries resolve to the same GameMaterial
                // key.
                _materials.Add(GameMain.Instance.Material.GetMaterial(item.bID), item.dwCount);
            }

            if (OnMaterialNumChange != null)
            {
                // All-zero arguments are sent after a full reload and again on Uninitialize.
                OnMaterialNumChange(0, 0, 0);
            }

            Configer = new MaterialConfig();
            Configer.Load();

            // Subscribed on each Initialize, while Uninitialize removes one subscription, so the
            // two calls must pair.
            this.OnBuyMaterial += OnOnBuyMaterialEvent;
        }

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
        /// An id already in the pack gets num added; otherwise a new GameMaterial is created from
        /// the table and added. Example: holding 3 and adding 2 reports (id, 3, 5).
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
        /// Clamps at 0: holding 3 and removing 5 leaves 0. A material at 0, or one not in the pack,
        /// is left alone and nothing is reported. A change is reported as (id, 0, newNum).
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
        /// Stores callback, replacing any earlier one, and sends the compose request for
        /// materialID. The reply goes to OnComposeMaterialResult.
        /// </summary>
        public void RequestComposeMaterial(byte materialID, OnComposeFinish callback)
        {
            _composeCallback = callback;

            CSCltPkg msg = new CSCltPkg();
            msg.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_MATERIAL_COMPOSE_REQ;
            msg.stPkgData.stMaterialComposeReq.bTargetMaterialID = materialID;

            if (!NetworkModule.Instance.RealSendCSMsg(msg, (uint)MGROUP_CS_MSGID.SCMSG_MATERIAL_COMPOSE_RSP, OnComposeMaterialResult))
            {
                DebugHelper.Assert(false, "Msg stMaterialComposeRsp Send Failed !");
            }
        }

        /// <summary>
        /// Transport failure restarts after disconnect. On success, the spent material and then the
        /// made one change in the pack.
        /// </summary>
        public void OnComposeMaterialResult(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
            if (result != CSMsgResult.Success)
            {
                LogicSystem.RestartAfterDisconnect();
                return;
            }

            SCPKG_MATERIAL_COMPOSE_RSP info = msg.stPkgData.stMaterialComposeRsp;

            // The wait box is hidden for every server reply, whatever its code. A transport
            // failure returns before this line.
            UIManager.HidePreMsgBox();

            if (info.wRetCode == (int)ProtoErrCode.CLIErrCode_pbsysCLI_OP_SUCC)
            {
                // The reply names what was spent and what was made; the pack's own counts
                // change, and each change is told through OnMaterialNumChange.
                RemoveMaterial(info.bConsumeMaterialID, info.bConsumeMaterialNum);
                // The made count is 1 both here and in the callback.
                AddMaterial(info.bTargetMaterialID, 1);

                if (_composeCallback != null)
                {
                    _composeCallback(info.bConsumeMaterialID, info.bConsumeMaterialNum, info.bTargetMaterialID, 1);
                    _composeCallback = null;
                }
                else
                {
                    UIManager dialogMgr = UIManager.Instance;
                    const string key = "materialCompseDialog";

                    // The dialog text is filled from the spent count and name and the made name.
                    // Its button removes the dialog if it is still open.
                    dialogMgr.CreateNewDialog(key, TR.Value("materialCompseDialog", info.bConsumeMaterialNum, GameMain.Instance.Material.GetMaterial(info.bConsumeMaterialID).Name, 1, GameMain.Instance.Material.GetMaterial(info.bTargetMaterialID).Name), 1, (name, btnName) =>
                    {
                        if (dialogMgr.FindDialog(key) != null)
                        {
                            dialogMgr.RemoveDialog(key);
                        }
                    }, string.Empty);
                }
            }
            else if (info.wRetCode == (int)ProtoErrCode.CLIErrCode_pbsysCLI_MATERIAL_COMPOSE_NO_NEED)
            {
                GeneralPrompt.Instance.ShowPrompt(TR.Value("pbsysCLI_MATERIAL_COMPOSE_NO_NEED"));
            }
            else if (info.wRetCode == (int)ProtoErrCode.CLIErrCode_pbsysCLI_MATERIAL_COMPOSE_RESOURCE_LACK)
            {
                // Any other return code shows nothing.
                GeneralPrompt.Instance.ShowPrompt(TR.Value("pbsysCLI_MATERIAL_COMPOSE_RESOURCE_LACK"));
            }
        }

        public void SetNotifyComposeFlag(bool notify)
        {
            // Sends a compose-request message with no body fields set, no response id and no
            // callback.
            CSCltPkg msg = new CSCltPkg();
            msg.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_MATERIAL_COMPOSE_REQ;

            if (!NetworkModule.Instance.RealSendCSMsg(msg, 0, null))
            {
                DebugHelper.Assert(false, "Msg stMaterialComposeRsp Send Failed !");
            }
        }

        public void RequestBuyMaterial(byte materialID, uint num)
        {
            CSCltPkg msg = new CSCltPkg();
            msg.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_MATERIAL_BUY_REQ;
            msg.stPkgData.stStuffBuyReq.bMaterialID = materialID;
            // num is cast to ushort, so counts above 65535 wrap: 65536 is sent as 0.
            msg.stPkgData.stStuffBuyReq.wNum = (ushort)num;

            if (!NetworkModule.Instance.RealSendCSMsg(msg, (uint)MGROUP_CS_MSGID.SCMSG_MATERIAL_BUY_RSP, OnBuyMaterialResult))
            {
                DebugHelper.Assert(false, "Msg stMaterialBuyRsp Send Failed !");
            }
        }

        /// <summary>
        /// The buy reply arrives here and leaves the pack unchanged.
        /// </summary>
        public void OnBuyMaterialResult(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
        }

        /// <summary>
        /// How many of the material the player holds; 0 when the pack has none.
        /// </summary>
        public uint GetOwnedMaterial(uint id)
        {
            foreach (var item in _materials)
            {
                if (id == item.Key.ID)
                {
                    return item.Value;
                }
            }
            return 0;
        }

        /// <summary>
        /// The pack's material with the id, or a new one read from the table when the pack has none.
        /// </summary>
        public GameMaterial GetMaterial(byte id)
        {
            foreach (var item in _materials)
            {
                if (id == item.Key.ID)
                {
                    return item.Key;
                }
            }

            // The new object is not added to the pack.
            GameMaterial gameMat = new GameMaterial();
            gameMat.Create(id);
            return gameMat;
        }
    }
}
