/*
 * Explanation dialog for the first heart send. It shows one rank item and, when confirm is
 * clicked, passes the stored RankData to FristSendFinish.
 */
using UnityEngine;
using Assets.Scripts.Logical.Rank;

public class SendHeartExplain : MonoBehaviour
{
    public delegate void OnFristSendFinish(RankData data);

    public OnFristSendFinish FristSendFinish;

    private RankData _rankData;

    public RankListItem RankItem;
    public GameObject ConfrimButton;

    private bool _isActive;
    // Use this for initialization
    void Start()
    {
        _isActive = gameObject.activeSelf;
        // Adds to the confirm button's handlers with += rather than replacing them.
        UIEventListener.Get(ConfrimButton).onClick += HandleFristSendDialogClick;
    }

    void OnDestroy()
    {
        _isActive = false;
    }

    public void Initialize()
    {
    }

    private void HandleFristSendDialogClick(GameObject go)
    {
        if (FristSendFinish != null)
        {
            FristSendFinish(_rankData);
        }
    }

    public void SetRankData(RankData data)
    {
        // The data is stored before ShowItem runs, and the same data is passed on when confirm is
        // clicked.
        _rankData = data;
        ShowItem();
    }

    private void ShowItem()
    {
    }
}
