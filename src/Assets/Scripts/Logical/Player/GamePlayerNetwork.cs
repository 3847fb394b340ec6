/*
 * Turns player actions into server requests, and turns the replies into GamePlayer updates. Each
 * request builds a CSCltPkg, sets the message id in the head and fills the request body. It then
 * hands the packet to NetworkModule.SendSerialMsg, together with the reply id to wait for and a
 * handler. Each reply handler shown returns silently unless the transport result is Success and
 * both the packet's dwErrno and the body's wRet are 0; only then does it call GamePlayer.Instance.
 */
using Assets.Scripts.Framework.NetWorkModule;
using Protocol;

namespace Assets.Scripts.Logical.Player
{
    /// <summary>
    /// Description: 玩家网络类
    /// </summary>
    public class GamePlayerNetwork
    {
        public delegate void DelegateBuyRoleSuccess();

        private bool _controlLock;

        public event DelegateBuyRoleSuccess OnBuyRoleSuccess;


        public void Initialize()
        {
        }

        public void Uninitialize()
        {
        }

        private void OnHeartRefreshTimeNotify(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
        }

        private void OnRoleAbilidyAwardNotify(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
        }

        private void HandleClickGetRoleAbilityAward(CSDT_AWARD_INFO awardInfo)
        {

        }


        public void RequestPlayerLevelUp(int targetLevel)
        {
           
        }

        /// <summary>
        /// 响应玩家升级请求
        /// </summary>
        /// <param name="result"></param>
        /// <param name="msg"></param>
        /// <param name="sendMsg"></param>
        private void OnPlayerLevelUpResponse(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
          
        }

        /// <summary>
        /// roleId is narrowed to a byte, so ids above 255 wrap: 260 is sent as 4.
        /// </summary>
        public void RequestSelectRole(uint roleId)
        {
            CSCltPkg pkg = new CSCltPkg();
            pkg.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_ROLE_SELECT_REQ;
            pkg.stPkgData.stRoleSelectReq.bRoleID = (byte)roleId;
            NetworkModule.GetInstance().SendSerialMsg(pkg, (uint)MGROUP_CS_MSGID.SCMSG_ROLE_SELECT_RSP, this.OnSelectRoleRsp);
        }

        /// <summary>
        /// The role id is read back from the sent request, not from the reply, so OnRoleSelected
        /// gets the id that was asked for. A failed reply never reaches GamePlayer, which therefore
        /// keeps its old role and any pending callback.
        /// </summary>
        private void OnSelectRoleRsp(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
            if (result != CSMsgResult.Success || msg.dwErrno != 0 || msg.stPkgData.stRoleSelectRsp.wRet != 0)
            {
                return;
            }

            GamePlayer.Instance.OnRoleSelected(true, sendMsg.stPkgData.stRoleSelectReq.bRoleID);
        }

        public void RequestSelectRelayRole(uint roleId)
        {
            
        }

        private void OnSelectRelayRoleRsp(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
            
        }

        /// <summary>
        /// The game mode enum is sent as a byte, so the server sees its numeric value.
        /// </summary>
        public void ReqStartGame(MGROUP_CS_LEVEL_MODEL gameModel)
        {
            CSCltPkg pkg = new CSCltPkg();
            pkg.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_LEVEL_START_REQ;
            pkg.stPkgData.stLevelStartReq.bLevelModel = (byte)gameModel;
            NetworkModule.GetInstance().SendSerialMsg(pkg, (uint)MGROUP_CS_MSGID.SCMSG_LEVEL_START_RSP, this.OnStartGameResponse);
        }

        /// <summary>
        /// On success it moves on to GamePlayer.OnPrepareGame, which builds the level and loads the
        /// role's model; on any failure the game does not start and no call is made.
        /// </summary>
        public void OnStartGameResponse(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
            if (result != CSMsgResult.Success || msg.dwErrno != 0 || msg.stPkgData.stLevelStartRsp.wRet != 0)
            {
                return;
            }

            GamePlayer.Instance.OnPrepareGame();
        }

        public void NotifyErrorAndReconnect(CSMsgResult errorType)
        {
        }

        private void NotifyErrorToRetry(string strErrorMsg)
        {
        }

        public void OnDialogBtnClick(string btnName)
        {
        }

        public void BuyRoleReq(uint roleId)
        {
        }

        private void OnBuyRoleRsp(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
        }

        public void ShowNeedMoreItemMsg(byte coinType, int coinNum, RESINFO.MaterialCostData[] costInfo)
        {
        }


        public void UpgradeRoleReq(byte roleId)
        {
        }

        private void OnUpgradeRoleRsp(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
           
        }

        public void EvolveRoleReq(byte roleId)
        {
        }

        private void OnEvolveRoleRsp(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {

        }
    }
}
