using System.Collections.Generic;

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

        /// <summary>
        /// Copies every field from the config record.
        /// </summary>
        public ShareInfo(RESINFO.ResShareInfo info)
        {
            Title = info.Title;
            Content = info.Content;
            URL = info.URL;
            MediaTag = info.MediaTag;
            ImagePath = info.ImagePath;
            MediaId = info.MediaId;
        }
    }

    public class ShareInfoConfig
    {
        private readonly List<ShareInfo>[] _friendShareInfos;

        public ShareInfoConfig()
        {
            // Sized Max + 1 so Max is a valid index. Only the four slots assigned below hold
            // lists; any other index stays null.
            _friendShareInfos = new List<ShareInfo>[(int) FriendPlatformType.Max + 1];

            _friendShareInfos[(int) FriendPlatformType.QQGuest] = new List<ShareInfo>();
            _friendShareInfos[(int) FriendPlatformType.QQ] = new List<ShareInfo>();
            _friendShareInfos[(int) FriendPlatformType.WeChat] = new List<ShareInfo>();
            _friendShareInfos[(int) FriendPlatformType.Max] = new List<ShareInfo>();
        }

        public void Initialize()
        {
        }
    }
}
