/*
 * Mail card MonoBehaviour that reports clicks with its MailId. Awake hides the attachment object,
 * wires the attachment button to ReceiveMailDeleg and wires the name label's parent to
 * ReadMailDeleg. MailboxFace sets MailId and both delegates on each new card after creating it.
 * Because the handlers read these at click time, setting them after Awake is enough.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Friend;
using Protocol;
using UnityEngine;


public class MailSlot : MonoBehaviour
{
    public delegate void OnReadMail(ulong mailId);
    public OnReadMail ReadMailDeleg;

    public delegate void OnReceiveMail(ulong mailId);
    public OnReceiveMail ReceiveMailDeleg;

    public GameObject AttachmentObj;
    public UITexture AttachmentIcon;
    public UILabel AttachmentCountLabel;

    public GameObject AttachmentBtn;
    public UILabel AttachmentLabel;

    public UITexture Photo;
    public UILabel NameLabel;
    public UILabel DescLabel;
    private UILabel SendTimeLabel;
    private Texture2D _mailTexture2D;

    public ulong MailId;
    public int TabIndex;

    public UISprite Background;

    // Use this for initialization
    private void Awake()
    {
        AttachmentObj.SetActive(false);
        UIEventListener.Get(AttachmentBtn).onClick = HandleButtonClick;
        // The click area is the name label's parent, not the label itself.
        UIEventListener.Get(NameLabel.transform.parent.gameObject).onClick = HandleMailClick;
        
    }

   
    /// <summary>
    /// 设置信件卡片背景图
    /// </summary>
    public void SetBackgroundType(bool helpToRun)
    {
        // helpToRun picks between the two background sprite names.
        if (helpToRun)
        {
            gameObject.GetComponent<UISprite>().spriteName = "common_renwu_bg";
            // Only this branch points the card's UIDragPanel target at the parent's UIDragPanel,
            // so the parent must carry that component. The other branch leaves the target as it
            // was.
            gameObject.transform.GetComponent<UIDragPanel>().target = transform.parent.GetComponent<UIDragPanel>();
        }
        else
        {
            gameObject.GetComponent<UISprite>().spriteName = "P_10001";
        }
    }

    public void UnInitialize()
    {
    }

    private void HandleButtonClick(GameObject go)
    {
        // A card with no delegate set ignores the click.
        if (ReceiveMailDeleg != null)
        {
            ReceiveMailDeleg(MailId);
        }
    }

    public void SetAttachmentIcon(MGROUP_CS_ATTACHMENTTYPE attachmentType, int id)
    {
    }

    private void HandleMailClick(GameObject go)
    {
        if (ReadMailDeleg != null)
        {
            ReadMailDeleg(MailId);
        }
    }

    public void SetIcon(FriendData data)
    {
    }
    private void Callback(string uin, Texture2D image)
    {
    }
    public void SetIconImpl(Texture2D icon)
    {
    }

    public void SetSendTimeDesc(string sendTimeDesc)
    {
        
    }

    public void SetVisible(bool isVisible)
    {
    }

    public void OnFriendInfoCompleted(FriendData data, bool success)
    {
    }
}
