/*
 * One quest row. It holds references for the award item, description, progress slider and label,
 * state controls and effect animation, plus a copy of its QuestItemData. Its callback's signature
 * matches QuestActivityPanel.OnClickToGetAwardBtn, so that method can be assigned directly.
 */
using UnityEngine;

public class QuestActivitySlot : MonoBehaviour
{
    public delegate void DelegateGetAwardBtnClick(QuestActivityPanel.QuestItemData data);
    public DelegateGetAwardBtnClick OnGetAwardBtnClick;

    #region Slot View

    public GameObject BItemSlot;
    public UITexture BItemSlotIcon;
    public UILabel BItemSlotNumLabel;

    public UILabel DetailDescLabel;
    public UISlider DetailSlider;
    public UILabel DetailSliderLabel;
    /// <summary>
    /// The progress slider and label sit alongside a separate root object, DetailProgressRoot.
    /// </summary>
    public GameObject DetailProgressRoot;

    public GameObject StateButton;
    public GameObject StateLabel;
    public GameObject StateReachRoot;

    public Animation EffectAni;

    #endregion

    #region Data

    /// <summary>
    /// A struct copy; before any data arrives, its QuestState reads as Finished, since that member
    /// is 0.
    /// </summary>
    private QuestActivityPanel.QuestItemData _data;

    #endregion

    private void Start()
    {
      
    }

    public void SetVisible(bool isVisible)
    {
        
    }

    public void UpdateData(QuestActivityPanel.QuestItemData data)
    {
     
    }

    private void HandleStateButtonClick(GameObject go)
    {
     
    }
}
