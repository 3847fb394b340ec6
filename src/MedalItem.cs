/*
 * One medal cell. It holds its AchieveMedalData, an icon and a name label, an int of user data,
 * and a public click delegate that receives the clicked item itself.
 */
using Assets.UIRawResources.Script.Hall.TaskAchieve.Achieve;
using UnityEngine;

public class MedalItem : MonoBehaviour
{
    #region Delegates

    public delegate void DelegateMadelClick(MedalItem item);

    #endregion

    public AchieveMedalData MedalData;

    public DelegateMadelClick OnMadelClick;

    private UITexture _medalIcon;

    private UILabel _nameLabel;

    /// <summary>
    /// Free int for the owner to tag the cell.
    /// </summary>
    public int UserData;

    #region Mono Funcs

    #region Awake

    void Awake()
    {
    }

    private void HandleItemClick(GameObject go)
    {
    }

    #endregion

    #endregion

    public void SetMedal(AchieveMedalData data)
    {
    }
}
