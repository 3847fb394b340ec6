/*
 * One purchase slot in a mall panel. Start marks it shown and binds BuyButton's click, which
 * raises BuyDeleg with this slot's Id. ChangeType shows the buy button for the diamond type and
 * hides it for the money type, and SetRecommend toggles the recommend icon.
 */
using UnityEngine;

public class MallPanelSlot : MonoBehaviour
{
    /// <summary>
    /// Both mall dialogs assign parameterless anonymous handlers here. Those handlers ignore the Id
    /// argument and use the slot's list position instead.
    /// </summary>
    public MallPanelSlot.OnBuyClick BuyDeleg;
    public UnityEngine.GameObject BuyButton;
    public UITexture IconSprite;
    public UILabel NumLabel;
    public UILabel AdditionLabel;
    public UILabel CostLabel;
    public UITexture CostIcon;
    public UISprite RecommendIcon;
    public UISprite BuyTypeIcon;
    public UILabel NameLabel;
    public bool IsShow;
    public int Id;

    public enum SlotType
    {
        DiamondType,
        MoneyType,
    }

    public delegate void OnBuyClick(int Id);

    public void Start()
    {
        IsShow = true;
        UIEventListener.Get(BuyButton).onClick = HandleBuyButtonClick;
    }
    
    public void UnInitialize()
    {
    }

    public void HandleBuyButtonClick(GameObject go)
    {
        if (BuyDeleg != null)
        {
            BuyDeleg(Id);
        }
    }

    /// <summary>
    /// Any value outside the two named types shows the button, the same as the diamond type.
    /// </summary>
    public void ChangeType(SlotType type)
    {
        if (type == SlotType.DiamondType)
        {
            BuyButton.SetActive(true);
        }
        else if (type == SlotType.MoneyType)
        {
            BuyButton.SetActive(false);
        }
        else
        {
            BuyButton.SetActive(true);
        }
    }

    public void SetRecommend(bool isRecommend)
    {
        if (isRecommend == true)
        {
            RecommendIcon.gameObject.SetActive(true);
        }
        else
        {
            RecommendIcon.gameObject.SetActive(false);
        }
    }

    public void SetIcon(string sName)
    {
    }
}
