/*
 * Shows one friend in the share screen's list. FriendInfoData pairs an account string with a help
 * count, and the slot holds a photo texture plus name and count labels.
 */
using UnityEngine;
using Protocol;

public class FriendInfoSlot : MonoBehaviour
{
    public struct FriendInfoData
    {
        public string FriendAccount;
        public int FriendHelpTimes;
    }

    #region view data

    public UITexture FriendPhoto;
    public UILabel NameLabel;
    public UILabel TimesLabel;

    #endregion

    #region outer invoke

    public void SetData(FriendInfoData data)
    {
      
    }

    #endregion

    #region event handler

    private void FriendImageCallback(string uin, Texture2D image)
    {
    }

    #endregion


}
