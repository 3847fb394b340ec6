/*
 * Holds the state of a MonoBehaviour row of the week rank list, filled by SetRankData from a rank
 * index and one CSDT_RANK_INFO. Its other setters are private. References are public Inspector
 * fields.
 */
using Protocol;
using UnityEngine;
public class WeekRankListItem : MonoBehaviour
{
    public UILabel LevelLabel;

    public UILabel NameLabel;

    public UILabel ScoreLabel;

    public UITexture PhotoIcon;

    public UITexture PetSprite;

    public UITexture RoleSprite;

    public UISprite RankIcon;

    public UILabel RankLabel;

    public UISprite Background;

    /// <summary>
    /// HideInInspector only hides the field in the Inspector; it stays public, so code must assign
    /// it.
    /// </summary>
    [HideInInspector]
    public Texture2D SelfPhotoBorder;

    public int RankNum;

    private string _account;

    private void OnDestroy()
    {
    }

    /// <summary>
    /// The only public setter: it takes the rank position separately from the CSDT_RANK_INFO
    /// record.
    /// </summary>
    public void SetRankData(int rankIndex, CSDT_RANK_INFO data)
    {
    }

    private void Callback(string uin, Texture2D image)
    {
    }

    private void SetPhoto(Texture2D icon)
    {
    }

    private void SetPetIcon(string spriteName)
    {
    }

    private void SetRoleIcon(string spriteName)
    {
    }

    private void SetRankNum(int rank)
    {
    }

    private void SetScore(uint score)
    {
    }

    private string Account
    {
        set { }
    }
}
