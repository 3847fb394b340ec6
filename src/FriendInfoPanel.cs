/*
 * A plain class for a friend panel showing a photo texture, border sprite, nickname and
 * score-difference labels, with a pieces animation and a kill-friend-monster animation. Effect and
 * effect-background each have a GameObject root and a prefab.
 */
using UnityEngine;

public class FriendInfoPanel
{
    private UnityEngine.Animation _piecesAnimation;
    private GameObject _effectObject;
    private GameObject _effectBgObject;
    private UITexture _friendIcon;
    private UISprite _borderSprite;
    private UILabel _friendDiffScoreLabel;
    private UILabel _friendNickName;

    private GameObject _effectRoot;
    private GameObject _effectBgRoot;

	private Transform _panelRoot;
	private GameObject _effectPrefab;
	private GameObject _effectBgPrefab;

    private GameObject _killFriendMonsterAni;

    private Transform _killFriendMonsterRoot;

	public void Initialize()
	{
        
	}

	public void UnInitialize()
	{
		
	}

    /// <summary>
    /// 设置显示隐藏状态
    /// </summary>
    public void SetPanelShowState(bool bActived)
    {

    }

    /// <summary>
    /// 刷新分数差
    /// </summary>
    public void UpdateScore(int score)
    {

    }

    /// <summary>
    /// 设置好友图像
    /// </summary>
    public void SetFriendPhoto(Texture2D texture2D)
    {
     
    }

    /// <summary>
    /// 设置好友名字
    /// </summary>
    public void SetFriendNickName(string nickName)
    {

    }
    /// <summary>
    /// 设置好友图像的显示和隐藏
    /// </summary>
    public void SetFriendPhotoShowState(bool bActived)
    {
       
    }

    /// <summary>
    /// 赶超好友奖励lable飞出动画
    /// </summary>
    public void PlayPiecesAnim()
    {
		
    }

    /// <summary>
    /// 赶超好友奖励特效（杀怪兽动动画）
    /// </summary>
    public void PlayKillFriendMonsterAni()
    {
        
    }

    private void HideKillFriendMonsterAni()
    {

    }
}
