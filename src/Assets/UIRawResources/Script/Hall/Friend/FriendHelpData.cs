/*
 * Plain record for one friend entry in the help list: online and bonus flags, levels, display
 * strings, invite award and help cost typed by protocol enums. FriendHelpPanel pages through a
 * list of these and hands each one to a FriendHelpSlot.
 */
using UnityEngine;
using Assets.Scripts.Logical.Rank;
using Protocol;

namespace Assets.UIRawResources.Script.Hall.Friend
{
    public class FriendHelpData
    {
        public bool IsOnline;
        public bool IsPlus;
        /// <summary>
        /// PlayerLevel and RoleLevel are bytes, so they hold only 0 to 255.
        /// </summary>
        public byte PlayerLevel;
        public string RoleName;
        public string RoleIconPath;
        public byte RoleLevel;
        public string DescStr;
        public int AccountNum;
        public int InviteAwardNum;
        public MGROUP_CS_AWARD_TYPE InviteAwardType;
        public string FriendAccount;
        public int HelpCostNum;
        public MGROUP_CS_COINTYPE HelpCostType;

        public void InitData(RankData rankData)
        {
        }
    }
}
