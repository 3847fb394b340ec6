/*
 * Variant of ConditionActivitySlot that has a progress slider and label in place of the role and
 * pet icons. It takes the same ConditionActivityItemData, stores a copy, and exposes the same
 * int-ID award callback.
 */
using UnityEngine;

public class ConditionActivitySlot2 : MonoBehaviour
{
    public delegate void DelegateGetAwardBtnClick(int id);
    public DelegateGetAwardBtnClick OnGetAwardBtnClick;

    #region Slot View

    public UITexture AwardItemSlotIcon;
    public UILabel AwardItemSlotNumLabel;

    public UILabel DetailDescLabel;
    /// <summary>
    /// An NGUI slider value runs from 0 to 1, so CurProgress and FullProgress must be turned into a
    /// fraction for display; for example, 3 of 4 gives 0.75.
    /// </summary>
    public UISlider DetailSlider;
    public UILabel DetailSliderLabel;

    public GameObject StateButton;
    public GameObject StateLabel;
    public GameObject StateReachRoot;

    public Animation EffectAni;
    #endregion

    #region Data

    private ConditionActivityPanel.ConditionActivityItemData _data;

    #endregion

    public void Start()
    {
        
    }

    public void UpdateData(ConditionActivityPanel.ConditionActivityItemData data)
    {
        
    }

    private void SetAwardData(string icon, int num)
    {

    }

    private void SetQuestData(string questDesc, ConditionActivityPanel.ConditionItemState state)
    {
        
    }

    private void HandleStateButtonClick(GameObject go)
    {
        
    }
}
