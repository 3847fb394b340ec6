/*
 * Defines the client-server packages: a head, a body union and, on server packages, an error code.
 * Every body member is created with the body, so a package can be filled or read for any message
 * without further allocation. select maps the head's wMsgID to the member that carries that
 * message. For example, a head with wMsgID set to (ushort)MGROUP_CS_MSGID.CSMSG_ROLE_SELECT_REQ
 * makes select return stRoleSelectReq, which the caller casts back to CSPKG_ROLE_SELECT_REQ.
 * CSEncryptPkg keeps the ID and client sequence beside the packed bytes, so both can be read
 * without unpacking the body.
 */
namespace Protocol
{
    /// <summary>
    /// Head of every package: the MGROUP_CS_MSGID of the body, the client sequence that a reply
    /// echoes, the last server sequence the client saw, and SerialFlag 1 on requests that
    /// CSMsgQueue sends one at a time.
    /// </summary>
    public class CSPKGHEAD
    {
        /// <summary>
        /// Holds the raw ushort. select casts it to MGROUP_CS_MSGID, and an ID with no case there
        /// gives no body.
        /// </summary>
        public ushort wMsgID;
        /// <summary>
        /// A 16-bit field, so the sequence it carries is limited to 0 through 65535.
        /// </summary>
        public ushort wCltSeq;
        /// <summary>
        /// A 32-bit field, wider than the client sequence.
        /// </summary>
        public uint dwSvrSeq;
        /// <summary>
        /// Starts at 0 with every new head, so a request is not serial unless the flag is set.
        /// </summary>
        public byte SerialFlag;
    }

    /// <summary>
    /// Body union: every member is allocated, and select() names the one that stHead.wMsgID
    /// carries on the wire.
    /// </summary>
    public class CSPKGBODY
    {
        /// <summary>
        /// Each member is a separate instance made when the body is built, so one CSPKGBODY holds
        /// an object for every message listed here, not just the one in use.
        /// </summary>
        public CSPKG_ACCOUNT_LOGIN_REQ stAccountLoginReq = new CSPKG_ACCOUNT_LOGIN_REQ();
        public SCPKG_ACCOUNT_LOGIN_RSP stAccountLoginRsp = new SCPKG_ACCOUNT_LOGIN_RSP();
        public CSPKG_ACHIEVEMENT_FINISH_REQ stAchievementFinish = new CSPKG_ACHIEVEMENT_FINISH_REQ();
        public SCPKG_ACHIEVEMENT_FINISH_RSP stAchievementFinishRsp = new SCPKG_ACHIEVEMENT_FINISH_RSP();
        public CSPKG_DAILYQUEST_DELIVER_REQ stDailyQuestDeliverReq = new CSPKG_DAILYQUEST_DELIVER_REQ();
        public SCPKG_DAILYQUEST_DELIVER_RSP stDailyQuestDeliverRsp = new SCPKG_DAILYQUEST_DELIVER_RSP();
        public CSPKG_LUCKY_AWARD_REQ stLuckyAwardReq = new CSPKG_LUCKY_AWARD_REQ();
        public SCPKG_LUCKY_AWARD_RSP stLuckyAwardRsp = new SCPKG_LUCKY_AWARD_RSP();
        public CSPKG_ACTIVEVALUE_ADD_REQ stActiveValueAwardReq = new CSPKG_ACTIVEVALUE_ADD_REQ();
        public SCPKG_ACTIVEVALUE_ADD_NTF stActiveValueAwardRsp = new SCPKG_ACTIVEVALUE_ADD_NTF();
        public CSPKG_ACTIVEVALUE_AWARD_REQ stActiveValueBoxAwardReq = new CSPKG_ACTIVEVALUE_AWARD_REQ();
        public SCPKG_ACTIVEVALUE_AWARD_RSP stActiveValueBoxAwardRsp = new SCPKG_ACTIVEVALUE_AWARD_RSP();
        /// <summary>
        /// A notification with no request member beside it in this body.
        /// </summary>
        public SCPKG_ACTIVEVALUE_RESET_NTF stActiveValueReset = new SCPKG_ACTIVEVALUE_RESET_NTF();
        public CSPKG_MATERIAL_COMPOSE_REQ stMaterialComposeReq = new CSPKG_MATERIAL_COMPOSE_REQ();
        public SCPKG_MATERIAL_COMPOSE_RSP stMaterialComposeRsp = new SCPKG_MATERIAL_COMPOSE_RSP();
        /// <summary>
        /// The body has no reply member paired with this request.
        /// </summary>
        public CSPKG_MATERIAL_BUY_REQ stStuffBuyReq = new CSPKG_MATERIAL_BUY_REQ();
        public CSPKG_NEWER_GUIDE_REQ stNewerGuideReq = new CSPKG_NEWER_GUIDE_REQ();
        public SCPKG_NEWER_GUIDE_RSP stNewerGuideRsp = new SCPKG_NEWER_GUIDE_RSP();
        public CSPKG_PET_BUY_REQ stPetBugReq = new CSPKG_PET_BUY_REQ();
        public SCPKG_PET_BUY_RSP stPetBugRes = new SCPKG_PET_BUY_RSP();
        public CSPKG_PETCHIP_LOTTERY_REQ stPetExtReq = new CSPKG_PETCHIP_LOTTERY_REQ();
        public SCPKG_PETCHIP_LOTTERY_RSP stPetExtRes = new SCPKG_PETCHIP_LOTTERY_RSP();
        /// <summary>
        /// The body has no reply member paired with this request.
        /// </summary>
        public CSPKG_PET_UPDATE_REQ stPetLevelUpReq = new CSPKG_PET_UPDATE_REQ();
        /// <summary>
        /// The body has no reply member paired with this request.
        /// </summary>
        public CSPKG_GET_QUEST_ACTIVITY_AWARD_REQ stGetQuestActivityAwardReq = new CSPKG_GET_QUEST_ACTIVITY_AWARD_REQ();
        /// <summary>
        /// The field name differs from its type's name; select ties it to CSMSG_IGNORE_FRIEND_REQ.
        /// </summary>
        public CSPKG_IGNOREFRIEND_REQ stSelfBlackListOpReq = new CSPKG_IGNOREFRIEND_REQ();
        public SCPKG_IGNOREFRIEND_RSP stSelfBlackListOpRsp = new SCPKG_IGNOREFRIEND_RSP();
        public CSPKG_PET_SELECT_REQ stPetSelectReq = new CSPKG_PET_SELECT_REQ();
        public SCPKG_PET_SELECT_RSP stPetSelectRsp = new SCPKG_PET_SELECT_RSP();
        public CSPKG_PRECIOUS_PACKAGE_ENLARGE_REQ stPreciousPackageEnlargeReq = new CSPKG_PRECIOUS_PACKAGE_ENLARGE_REQ();
        public SCPKG_PRECIOUS_PACKAGE_ENLARGE_RSP stPreciousPackageEnlargeRsp = new SCPKG_PRECIOUS_PACKAGE_ENLARGE_RSP();
        public CSPKG_GET_PRECIOUS_AWARD_REQ stGetPreciousAwardReq = new CSPKG_GET_PRECIOUS_AWARD_REQ();
        public SCPKG_GET_PRECIOUS_AWARD_RSP stGetPreciousAwardRsp = new SCPKG_GET_PRECIOUS_AWARD_RSP();
        public CSPKG_PRECIOUS_CHEST_REQ stPreciousChestReq = new CSPKG_PRECIOUS_CHEST_REQ();
        public SCPKG_PRECIOUS_CHEST_RSP stPreciousChestRsp = new SCPKG_PRECIOUS_CHEST_RSP();
        public CSPKG_MAILLISTGET_REQ stMailListGetReq = new CSPKG_MAILLISTGET_REQ();
        public SCPKG_MAILLISTGET_RSP stMailListGetRsp = new SCPKG_MAILLISTGET_RSP();
        public CSPKG_MAILGETATTACHMENT_REQ stMailGetAttachmentReq = new CSPKG_MAILGETATTACHMENT_REQ();
        public SCPKG_MAILGETATTACHMENT_RSP stMailGetAttachmentRsp = new SCPKG_MAILGETATTACHMENT_RSP();
        public CSPKG_BATCHMAILGETATTACHMENT_REQ stBatchMailGetAttachmentReq = new CSPKG_BATCHMAILGETATTACHMENT_REQ();
        public SCPKG_BATCHMAILGETATTACHMENT_RSP stBatchMailGetAttachmentRsp = new SCPKG_BATCHMAILGETATTACHMENT_RSP();
        public CSPKG_ROLE_SELECT_REQ stRoleSelectReq = new CSPKG_ROLE_SELECT_REQ();
        public SCPKG_ROLE_SELECT_RSP stRoleSelectRsp = new SCPKG_ROLE_SELECT_RSP();
        public CSPKG_LEVEL_START_REQ stLevelStartReq = new CSPKG_LEVEL_START_REQ();
        public SCPKG_LEVEL_START_RSP stLevelStartRsp = new SCPKG_LEVEL_START_RSP();

        /// <summary>
        /// The member that msgID selects, or null for an ID with no body here.
        /// </summary>
        public object select(ushort msgID)
        {
            // Casting a ushort to the enum succeeds for any value, even one with no named member;
            // such values fall through to the default case.
            switch ((MGROUP_CS_MSGID)msgID)
            {
                // Each case returns the stored instance itself, so a caller that fills the
                // returned object is filling this body's field, and later calls with the same ID
                // return that same filled object.
                case MGROUP_CS_MSGID.CSMSG_ACCOUNT_LOGIN_REQ: return this.stAccountLoginReq;
                case MGROUP_CS_MSGID.SCMSG_ACCOUNT_LOGIN_RSP: return this.stAccountLoginRsp;
                case MGROUP_CS_MSGID.CSMSG_ACHIEVEMENT_FINISH_REQ: return this.stAchievementFinish;
                case MGROUP_CS_MSGID.SCMSG_ACHIEVEMENT_FINISH_RSP: return this.stAchievementFinishRsp;
                case MGROUP_CS_MSGID.CSMSG_DAILYQUEST_DELIVER_REQ: return this.stDailyQuestDeliverReq;
                case MGROUP_CS_MSGID.SCMSG_DAILYQUEST_DELIVER_RSP: return this.stDailyQuestDeliverRsp;
                case MGROUP_CS_MSGID.CSMSG_LUCKY_AWARD_REQ: return this.stLuckyAwardReq;
                case MGROUP_CS_MSGID.SCMSG_LUCKY_AWARD_RSP: return this.stLuckyAwardRsp;
                case MGROUP_CS_MSGID.CSMSG_ACTIVEVALUE_ADD_REQ: return this.stActiveValueAwardReq;
                case MGROUP_CS_MSGID.SCMSG_ACTIVEVALUE_ADD_NTF: return this.stActiveValueAwardRsp;
                case MGROUP_CS_MSGID.CSMSG_ACTIVEVALUE_AWARD_REQ: return this.stActiveValueBoxAwardReq;
                case MGROUP_CS_MSGID.SCMSG_ACTIVEVALUE_AWARD_RSP: return this.stActiveValueBoxAwardRsp;
                case MGROUP_CS_MSGID.SCMSG_ACTIVEVALUE_RESET_NTF: return this.stActiveValueReset;
                case MGROUP_CS_MSGID.CSMSG_MATERIAL_COMPOSE_REQ: return this.stMaterialComposeReq;
                case MGROUP_CS_MSGID.SCMSG_MATERIAL_COMPOSE_RSP: return this.stMaterialComposeRsp;
                case MGROUP_CS_MSGID.CSMSG_MATERIAL_BUY_REQ: return this.stStuffBuyReq;
                case MGROUP_CS_MSGID.CSMSG_NEWER_GUIDE_REQ: return this.stNewerGuideReq;
                case MGROUP_CS_MSGID.SCMSG_NEWER_GUIDE_RSP: return this.stNewerGuideRsp;
                case MGROUP_CS_MSGID.CSMSG_PET_BUY_REQ: return this.stPetBugReq;
                case MGROUP_CS_MSGID.SCMSG_PET_BUY_RSP: return this.stPetBugRes;
                case MGROUP_CS_MSGID.CSMSG_PETCHIP_LOTTERY_REQ: return this.stPetExtReq;
                case MGROUP_CS_MSGID.SCMSG_PETCHIP_LOTTERY_RSP: return this.stPetExtRes;
                case MGROUP_CS_MSGID.CSMSG_PET_UPDATE_REQ: return this.stPetLevelUpReq;
                case MGROUP_CS_MSGID.CSMSG_GET_QUEST_ACTIVITY_AWARD_REQ: return this.stGetQuestActivityAwardReq;
                // The match is made only by this case, not by the field's name.
                case MGROUP_CS_MSGID.CSMSG_IGNORE_FRIEND_REQ: return this.stSelfBlackListOpReq;
                case MGROUP_CS_MSGID.SCMSG_IGNORE_FRIEND_RSP: return this.stSelfBlackListOpRsp;
                case MGROUP_CS_MSGID.CSMSG_PET_SELECT_REQ: return this.stPetSelectReq;
                case MGROUP_CS_MSGID.SCMSG_PET_SELECT_RSP: return this.stPetSelectRsp;
                case MGROUP_CS_MSGID.CSMSG_PRECIOUS_PACKAGE_ENLARGE_REQ: return this.stPreciousPackageEnlargeReq;
                case MGROUP_CS_MSGID.SCMSG_PRECIOUS_PACKAGE_ENLARGE_RSP: return this.stPreciousPackageEnlargeRsp;
                case MGROUP_CS_MSGID.CSMSG_GET_PRECIOUS_AWARD_REQ: return this.stGetPreciousAwardReq;
                case MGROUP_CS_MSGID.SCMSG_GET_PRECIOUS_AWARD_RSP: return this.stGetPreciousAwardRsp;
                case MGROUP_CS_MSGID.CSMSG_PRECIOUS_CHEST_REQ: return this.stPreciousChestReq;
                case MGROUP_CS_MSGID.SCMSG_PRECIOUS_CHEST_RSP: return this.stPreciousChestRsp;
                case MGROUP_CS_MSGID.CSMSG_MAILLISTGET_REQ: return this.stMailListGetReq;
                case MGROUP_CS_MSGID.SCMSG_MAILLISTGET_RSP: return this.stMailListGetRsp;
                case MGROUP_CS_MSGID.CSMSG_MAIlGETATTACHMENT_REQ: return this.stMailGetAttachmentReq;
                case MGROUP_CS_MSGID.SCMSG_MAIlGETATTACHMENT_RSP: return this.stMailGetAttachmentRsp;
                case MGROUP_CS_MSGID.CSMSG_BATCHMAILGETATTACHMENT_REQ: return this.stBatchMailGetAttachmentReq;
                case MGROUP_CS_MSGID.SCMSG_BATCHMAILGETATTACHMENT_RSP: return this.stBatchMailGetAttachmentRsp;
                case MGROUP_CS_MSGID.CSMSG_ROLE_SELECT_REQ: return this.stRoleSelectReq;
                case MGROUP_CS_MSGID.SCMSG_ROLE_SELECT_RSP: return this.stRoleSelectRsp;
                case MGROUP_CS_MSGID.CSMSG_LEVEL_START_REQ: return this.stLevelStartReq;
                case MGROUP_CS_MSGID.SCMSG_LEVEL_START_RSP: return this.stLevelStartRsp;
                // Any ID without a case lands here, so callers must check for null before casting
                // the result.
                default: return null;
            }
        }
    }

    /// <summary>
    /// A package that the client sends to the game server.
    /// </summary>
    public class CSCltPkg
    {
        /// <summary>
        /// The head is made with the package, so wMsgID starts at 0 until a message ID is set.
        /// </summary>
        public CSPKGHEAD stHead = new CSPKGHEAD();
        /// <summary>
        /// The body carries every member, so one client package can be reused for any request by
        /// setting the head's ID and filling the member that select returns for it.
        /// </summary>
        public CSPKGBODY stPkgData = new CSPKGBODY();
    }

    /// <summary>
    /// A package that the game server sends to the client: a reply or a notification. dwErrno is
    /// 0, or the MGROUP_CS_RESULTID error that the server answered with.
    /// </summary>
    public class CSSvrPkg
    {
        public CSPKGHEAD stHead = new CSPKGHEAD();
        /// <summary>
        /// A uint that defaults to 0 when the package is built, so a package that has not been
        /// filled reads as no error.
        /// </summary>
        public uint dwErrno;
        /// <summary>
        /// A server package has the same body union as a client package; select on stHead.wMsgID
        /// gives the member that holds the reply or notification.
        /// </summary>
        public CSPKGBODY stPkgData = new CSPKGBODY();
    }

    /// <summary>
    /// A package as it goes on the wire: its message ID and client sequence, and the packed bytes.
    /// </summary>
    public class CSEncryptPkg
    {
        /// <summary>
        /// Kept outside the packed bytes, so the message ID can be read without unpacking.
        /// </summary>
        public ushort wMsgID;
        public ushort wCltSeq;
        /// <summary>
        /// Both the array and the length are public fields. Nothing in this class sets either one
        /// or ties iDataLen to szData.Length.
        /// </summary>
        public byte[] szData;
        public int iDataLen;
    }
}
