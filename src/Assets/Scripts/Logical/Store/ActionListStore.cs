using System.Collections.Generic;

namespace Assets.Scripts.Logical.Store
{
    /// <summary>
    /// What the player has noted down about friends.
    /// </summary>
    public static class ActionListStore
    {
        private static readonly Dictionary<string, string> _friendRemarks = new Dictionary<string, string>();

        /// <summary>
        /// The friend's name as the player shows it: the remark the player gave the friend, cut to
        /// maxRemarkLength characters, or else the nickname.
        /// </summary>
        public static string JuggleFriendNameByRemark(string account, string nickName, int maxRemarkLength)
        {
            string remark;
            if (!_friendRemarks.TryGetValue(account, out remark) || remark.Length == 0)
                return nickName;
            return remark.Length > maxRemarkLength ? remark.Substring(0, maxRemarkLength) : remark;
        }
    }
}
