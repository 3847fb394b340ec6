using Assets.Scripts.Logical.Friend;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule
{
    /// <summary>
    /// The friend icon that rides on the friend monster: the .Friend_Icon prefab under the icon
    /// plane, whose Model holds the friend's avatar (Head), name (Name) and weekly stage score
    /// (WeekStageScore).
    /// </summary>
    public partial class FriendMonsterFunctionControl
    {
        private const string FriendIconPrefab = "UI/.Friend_Icon";

        private delegate void SetHeadImgCallback(bool success);

        private UITexture _friendImage;
        private UILabel _friendNameLabel;
        private UILabel _friendWeekStageLabel;

        /// <summary>
        /// Set once the avatar texture is in place; a later image does not replace it.
        /// </summary>
        private bool _hasSetFriendIcon;

        /// <summary>
        /// The icon plane, which the .Friend_Icon prefab hangs under.
        /// </summary>
        private Transform transform
        {
            get { return _friendIconPlane.transform; }
        }

        private void LoadFriendIconPrefab()
        {
            if (transform.Find(".Friend_Icon") != null)
                return;
            GameObject icon = (GameObject)Object.Instantiate(Resources.Load(FriendIconPrefab, typeof(GameObject)));
            icon.name = ".Friend_Icon";
            icon.transform.parent = transform;
            icon.transform.localPosition = Vector3.zero;
            Transform model = icon.transform.Find("Model");
            _friendImage = model.Find("Head").GetComponent<UITexture>();
            _friendNameLabel = model.Find("Name").GetComponent<UILabel>();
            _friendWeekStageLabel = model.Find("WeekStageScore").GetComponent<UILabel>();
        }

        private void SetFriendInfo(string account, string nickname, string headImg)
        {
            _friendNameLabel.text = nickname;
            SetHeadImg(headImg, OnSetFriendIconSuccess);
        }

        private void SetHeadImg(string headImg, SetHeadImgCallback onFinished)
        {
            _hasSetFriendIcon = false;
            FriendImageManager.Instance.LoadFriendImage(headImg, (uin, image) =>
            {
                FriendImagLoadedCallback(uin, image);
                onFinished(image != null);
            });
        }
    }
}
