/*
 * Keeps a cache of friends' detail data and handles the request to hide a friend.
 * OnUINotSeePlayerThisWeek asks the player to confirm. A confirm sends the ignore request,
 * remembers the account and shows the wait box. On success, the reply removes the friend from
 * FriendModule and from the detail cache; every outcome gets a prompt, and the wait box is then
 * hidden. A transport failure that is a receive timeout opens a warning dialog, and one of its
 * buttons restarts after the disconnect.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.GameSystem;
using static Assets.UIRawResources.Script.Genral.DialogItem;
using Assets.UIRawResources.Script.Genral;
using Protocol;

namespace Assets.Scripts.Logical.Friend.FriendDetailInfo
{
    /// <summary>
    /// Detail record for one friend. The manager's cache finds records by Acccount.
    /// </summary>
    public class FriendDetailData
    {
        public const uint DataOutOfDateTime = 11*60;

        public string Acccount;
        public PlayerSex Sex;
        public uint ThroughNum;

        public List<ACHIEVEMENTDATA> AchieveDataList;

        public uint HistoryTopScore;
        public uint GoldMedalNum;
        public uint SilverMedalNum;
        public uint CopperMedalNum;

        public Dictionary<byte, uint> HaveRoles;
        public Dictionary<uint, uint> HavePets;

        public List<KeyValuePair<uint, uint>> EquipPreciouses;
        public List<bool> PreciouseSlotUnlockFlag;
        public List<KeyValuePair<uint, uint>> HavePreciouses;
    }

    public class FriendDetailInfoManager : Singleton<FriendDetailInfoManager>
    {
        public delegate void OnFriendDetailDataUpdateDeleg(FriendDetailData data);

        private readonly List<FriendDetailData> _friendDetailData = new List<FriendDetailData>();

        /// <summary>
        /// Account of the hide request in flight. The reply handler reads it and then resets it to
        /// empty, so only one request at a time is tracked.
        /// </summary>
        private string _ignoreAccount;

        public event OnFriendDetailDataUpdateDeleg OnFriendDetailDataUpdateEvent;

        public void NotifyErrorAndReconnect(CSMsgResult errorType)
        {
            // Only a receive timeout opens the dialog. Other failure results are not shown here.
            if (errorType == CSMsgResult.RecvPkgTimeout)
            {
                NotifyErrorToRetry(TR.Value("net_pkg_timeout_with_reconnect"));
            }
        }

        private void NotifyErrorToRetry(string strErrorMsg)
        {
            UIManager dialogMgr = UIManager.Instance;

            // One warning dialog is shared under this key. If it is already open, its text is
            // replaced instead of opening a second dialog.
            if (dialogMgr.FindDialog("NetCommFromSvrWarning") == null)
            {
                dialogMgr.CreateNewDialog("NetCommFromSvrWarning", strErrorMsg, 2, OnDialogBtnClick);
            }
            else
            {
                dialogMgr.UpdateContext("NetCommFromSvrWarning", strErrorMsg);
            }
        }

        public void OnDialogBtnClick(string btnName)
        {
            // Only button name "2" restarts after the disconnect. Other buttons do nothing here.
            if (btnName == "2")
            {
                LogicSystem.RestartAfterDisconnect();
            }
        }

        private void RemoveFriendDetailInfo(string strAccount)
        {
            // Null or empty accounts, and accounts not in the cache, leave the cache unchanged.
            // Only the first record with a matching account is removed.
            if (_friendDetailData == null)
                return;

            if (!string.IsNullOrEmpty(strAccount))
            {
                var detailInfo = _friendDetailData.Find((item) => { return item.Acccount == strAccount; });
                if (detailInfo != null)
                {
                    _friendDetailData.Remove(detailInfo);
                }
            }
        }

        public void OnUINotSeePlayerThisWeek(string strAccount, OnDialogClose callback)
        {
            // The lambda captures the account, so the confirm handler knows which friend to hide.
            // The callback is passed straight through to the dialog.
            UIManager.Instance.CreateNewConfirmationDialog(TR.Value("dialog_fg_not_see_this_week_ensure"),
                TR.Value("dialog_friend_not_see_this_week_remove"), TR.Value("dialog_friend_not_see_this_week_cancel"),
                (key, btnName) => OnConfirmNotSee(strAccount, btnName), callback);
        }

        /// <summary>
        /// btnName must be numeric, or int.Parse throws FormatException. Index 1 confirms, and account
        /// is the one to hide.
        /// </summary>
        private void OnConfirmNotSee(string account, string btnName)
        {
            int index = int.Parse(btnName);
            if (index == 1)
            {
                RequestIgnoreFriend(account);
            }
        }

        private void RequestIgnoreFriend(string account)
        {
            CSCltPkg msg = new CSCltPkg();
            msg.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_IGNORE_FRIEND_REQ;

            // The request names the one account by its open id.
            msg.stPkgData.stSelfBlackListOpReq.szFriendOpenID = System.Text.Encoding.UTF8.GetBytes(account);

            // The reply is routed to OnNetIgnoreFriendResult by the response message id.
            if (!NetworkModule.Instance.RealSendCSMsg(msg, (uint)MGROUP_CS_MSGID.SCMSG_IGNORE_FRIEND_RSP, OnNetIgnoreFriendResult))
            {
                DebugHelper.Assert(false, "Msg SelfBlackListOpResult Send Failed !");
            }

            // The account is stored after sending so that OnNetIgnoreFriendResult can read it when
            // the reply arrives.
            _ignoreAccount = account;

            // The wait box stays up until the reply handler hides it.
            UIManager.ShowPreMsgBox();
        }

        private void OnNetIgnoreFriendResult(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
            //暂时使用强损模式
            if (result != CSMsgResult.Success)
            {
                // A transport failure returns before the wait box is hidden and before
                // _ignoreAccount is cleared.
                NotifyErrorAndReconnect(result);
                return;
            }

            var retCode = msg.stPkgData.stSelfBlackListOpRsp.wRetCode;

            // Only on success is the friend dropped from FriendModule's data and from this cache.
            // An account that is already hidden gets its own prompt, and any other code gets a
            // generic failure prompt.
            if (retCode == (int) ProtoErrCode.pbsysCLI_FRIEND_SUCC)
            {
                FriendModule.Instance.TryToRemoveFriendData(_ignoreAccount);

                RemoveFriendDetailInfo(_ignoreAccount);

                GeneralPrompt.Instance.ShowPrompt(TR.Value("Fg_Not_See_This_Week_Succ"));
            }
            else if (retCode == (int) ProtoErrCode.pbsysCLI_FRIEND_ALERADY_IN_BLACKLIST)
            {
                GeneralPrompt.Instance.ShowPrompt(TR.Value("Fg_Already_Not_See_This_Week"));
            }
            else
            {
                GeneralPrompt.Instance.ShowPrompt(TR.Value("Fg_Action_List_Operation_Failed"));
            }

            // Cleared on every server reply, whatever its return code.
            _ignoreAccount = string.Empty;

            UIManager.HidePreMsgBox();
        }
    }
}
