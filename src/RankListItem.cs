/*
 * Holds the state of a MonoBehaviour row of the rank list for one player's RankData, with labels
 * and textures for level, name, score, photo, pet, role and rank. The heart button has five
 * HeartState values. HeartClickDeleg takes the item and a state, and ItemClickDeleg takes an
 * account string. Each row keeps its own HeartTimer, and TimeBegin and RankNum are public.
 */
using Assets.Scripts.Logical.Rank;
using Assets.Scripts.Common;
using Assets.UIRawResources.Script.Hall.Rank;
using UnityEngine;
public class RankListItem : MonoBehaviour
{
    /// <summary>
    /// Fixed height of one row, public so list code can use it.
    /// </summary>
    public const int CellHeight = 92;

    /// <summary>
    /// Public delegate fields, so assigning one replaces any handler set before.
    /// </summary>
    public OnItemClick ItemClickDeleg;

    public OnHeartButtonClick HeartClickDeleg;

    private string _account;

    public long TimeBegin;

    /// <summary>
    /// One timer per row, so each row's cool-down runs separately.
    /// </summary>
    private HeartTimer _heartTimer;

    private HeartState _curState;

    private UILabel _levelLabel;

    private UILabel _nameLabel;

    private UILabel _scoreLabel;

    private UIButtonWidget _heartButton;

    private UISprite _heartSprite;

    private UILabel _heartTimeLabel;

    private UISprite _heartTimeSprite;

    private UISprite _heartBackground;

    private UISprite _heartEnergyIcon;

    private UITexture _photoIcon;

    private UITexture _petSprite;

    private UITexture _roleSprite;

    private UISprite _rankIcon;

    private UILabel _rankLabel;

    private UISprite _background;

    private UILabel _lastWeekLabel;

    public int RankNum;

    public RankData Data;

    private Transform _mTransform;

    public void Initialize()
    {
    }

    private void OnDestroy()
    {
    }

    private void HandleButtonClick(GameObject go)
    {
    }

    private void HandleItemClick(GameObject go)
    {
    }

    public void ChangeButtonState(HeartState state)
    {
    }

    public void SetButtonState(HeartState state)
    {
    }

    public void SetPhoto(Texture2D icon)
    {
    }

    public void SetPetIcon(string spriteName)
    {
    }

    public void SetRoleIcon(string spriteName)
    {
    }

    public void SetRankNum(int rank)
    {
    }

    /// <summary>
    /// lastWeek defaults to false, so ordinary callers pass only the score.
    /// </summary>
    public void SetScore(uint score, bool lastWeek = false)
    {
    }

    public void SetNickName(string nickName)
    {
    }

    public void SetLevel(int level)
    {
    }

    public string Account
    {
        set { }
    }

    /// <summary>
    /// Takes the time left as long, the same type as TimeBegin.
    /// </summary>
    public void UpdateHeartTime(long timeLeft)
    {
    }

    public void StartTimer()
    {
    }

    public void RestTimerShowTime()
    {
    }

    public void ResetHeartTimer()
    {
    }

    public void SetRankData(RankData data)
    {
    }

    public void UpdateFriendIconImage()
    {
    }

    private void Callback(string uin, Texture2D image)
    {
    }

    public void InitHeartState(RankData data)
    {
    }

    /// <summary>
    /// ResetPos and HidePos both work from a row index, the same kind of index used with
    /// CellHeight.
    /// </summary>
    public void ResetPos(int index)
    {
    }

    public void HidePos(int index)
    {
    }

    public enum HeartState
    {
        RecevieState,
        RejectState,
        SendState,
        SentState,
        CoolDownState
    }

    /// <summary>
    /// This is a different delegate type from RankUIPanelFace.OnHeartButtonClick even though the
    /// signature is the same. Instances of one cannot be assigned to the other, but the same method
    /// can be assigned to both.
    /// </summary>
    public delegate void OnHeartButtonClick(RankListItem listItem, HeartState state);

    public delegate void OnItemClick(string account);
}
