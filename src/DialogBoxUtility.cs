using Assets.Scripts.Common;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Precious;
using Assets.UIRawResources.Script.Hall.Precious;

/// <summary>
/// The hall's dialogs that show one item by its id.
/// </summary>
public static class DialogBoxUtility
{
    /// <summary>
    /// The treasure detail dialog for the held treasure of this table id.
    /// </summary>
    public static void ShowPreciousInfoDialog(int preciousId)
    {
        PreciousDetailDialog.Instance.SetData(PreciousModule.Instance.Manager.GetHoldPreciousByServerID((uint)preciousId), GamePlayer.Instance.CurrentRole);
    }

    /// <summary>
    /// A one-button message with the role ability's name and description.
    /// </summary>
    public static void ShowTips(int abilityId)
    {
        RESINFO.ResRoleAbilityData ability = PlayerConfig.Instance.GetRoleAbility((byte)abilityId, 1);
        UIManager.Instance.CreateNewDialog(Util.GetStringByBytes(ability.szName), Util.GetStringByBytes(ability.szDesc), new string[1], null, null);
    }
}
