/*
 * Loads share texts from the resource table and groups them by friend platform, so a caller can
 * get the texts for one platform. ShareInfo decodes the table's byte strings into its fields.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.Friend
{
    public struct ShareInfo
    {
        public string Title;
        public string Content;
        public string URL;
        public string MediaTag;
        public string ImagePath;
        public string MediaId;

        public ShareInfo(RESINFO.ResShareInfo info)
        {
            Title = Util.GetStringByBytes(info.szTitle);
            Content = Util.GetStringByBytes(info.szContent);
            // URL is read from szQQURL for every platform.
            URL = Util.GetStringByBytes(info.szQQURL);
            MediaTag = Util.GetStringByBytes(info.szMediaTag);
            ImagePath = Util.GetStringByBytes(info.szImagePath);
            MediaId = Util.GetStringByBytes(info.szMediaId);
        }
    }

    public class ShareInfoConfig
    {
        private readonly List<ShareInfo>[] _friendShareInfos;

        public ShareInfoConfig()
        {
            // Sized Max + 1 so that Max itself is a valid index. Slots other than the four set
            // below stay null.
            _friendShareInfos = new List<ShareInfo>[(int) FriendPlatformType.Max + 1];

            _friendShareInfos[(int) FriendPlatformType.QQGuest] = new List<ShareInfo>();
            _friendShareInfos[(int) FriendPlatformType.QQ] = new List<ShareInfo>();
            _friendShareInfos[(int) FriendPlatformType.WeChat] = new List<ShareInfo>();
            _friendShareInfos[(int) FriendPlatformType.Max] = new List<ShareInfo>();
        }

        /// <summary>
        /// Reads the share table; each row's bType is the FriendPlatformType it is for.
        /// </summary>
        public void Initialize()
        {
            IEnumerator<RESINFO.ResShareInfo> enumerator = ResourceManager.GetResEnumerator<RESINFO.ResShareInfo>();
            while (enumerator.MoveNext())
            {
                // bType is used directly as the index, so it must be within 0..Max and name a slot
                // that has a list.
                _friendShareInfos[enumerator.Current.bType].Add(new ShareInfo(enumerator.Current));
            }
        }

        /// <summary>
        /// The first texts listed for the platform, or empty texts when it has none.
        /// </summary>
        public ShareInfo GetShareInfo(FriendPlatformType type)
        {
            List<ShareInfo> infos = _friendShareInfos[(int) type];
            // new ShareInfo() has every string field null.
            return infos.Count > 0 ? infos[0] : new ShareInfo();
        }
    }
}
