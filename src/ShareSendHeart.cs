/*
 * Share dialog with cancel and OK buttons; OK passes the RankData last given to SetRankData on to
 * ShareDeleg.
 */
using UnityEngine;
using Assets.Scripts.Logical.Rank;

public class ShareSendHeart : MonoBehaviour
{
    public delegate void OnCancel();
    public delegate void OnShare(RankData data);

    public OnCancel CancelDeleg;
    public OnShare ShareDeleg;

    public GameObject CancelButton;
    public GameObject OkButton;

    private RankData _rankData;

    void Start()
    {
        UIEventListener.Get(CancelButton).onClick += HandleCancelButtonClick;
        UIEventListener.Get(OkButton).onClick += HandleOkButtonClick;
    }

    private void HandleCancelButtonClick(GameObject go)
    {
        if (null != CancelDeleg)
        {
            CancelDeleg();
        }
    }

    private void HandleOkButtonClick(GameObject go)
    {
        if (null != ShareDeleg)
        {
            // Passes _rankData as it stands, which is its default value until SetRankData runs.
            ShareDeleg(_rankData);
        }
    }

    public void SetRankData(RankData data)
    {
        // Only stores the data; nothing on screen changes here.
        _rankData = data;
    }
}
