/*
 * View for one condition-activity entry. It has inspector-set references to the award icon and
 * count, the role and pet icons with a splitter between them, a description label, a state button,
 * a state label, a reached marker and an effect animation. It keeps its own copy of the item data
 * and reports award requests through OnGetAwardBtnClick with an int ID.
 */
using UnityEngine;

public class ConditionActivitySlot : MonoBehaviour
{
    public delegate void DelegateGetAwardBtnClick(int id);
    public DelegateGetAwardBtnClick OnGetAwardBtnClick;

    #region Slot View

    public GameObject AwardItemSlot;
    public UITexture AwardItemSlotIcon;
    public UILabel AwardItemSlotNumLabel;

    public GameObject RoleSlotRoot;
    public UITexture RoleSlotIcon;
    public GameObject RolePetSplitRoot;
    public GameObject PetSlotRoot;
    public UITexture PetSlotIcon;

    public UILabel DetailDescLabel;

    public GameObject StateButton;
    public GameObject StateLabel;
    public GameObject StateReachRoot;

    public Animation EffectAni;

    #endregion

    #region Data

    /// <summary>
    /// ConditionActivityItemData is a struct, so this field holds a copy; later changes to the
    /// caller's value do not reach it.
    /// </summary>
    private ConditionActivityPanel.ConditionActivityItemData _data;

    #endregion

    public void Start()
    {
        
    }

    /// <summary>
    /// Takes the data by value, so the struct is copied on each call.
    /// </summary>
    public void UpdateData(ConditionActivityPanel.ConditionActivityItemData data)
    {
        
    }

    private void SetAwardData(string icon, int num)
    {
        
    }

    private void SetQuestData(string questDesc, ConditionActivityPanel.ConditionItemState state)
    {
        
    }

    private void SetRoleAndPetIcons(string roleIcon, string petIcon)
    {
        
    }

    private void HandleStateButtonClick(GameObject go)
    {
        
    }
}
