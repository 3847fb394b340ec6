using Assets.Scripts.Common.UI;
using Assets.Scripts.Logical.GameMaterial;
using UnityEngine;

/// <summary>
/// Material buying dialog; the count starts from one and the cost follows the count.
/// </summary>
public class MaterialBugDialog : MonoBehaviour
{
    public delegate void OnConfirmToBuyMaterial(uint matID, uint num, uint cost);
    private OnConfirmToBuyMaterial _confirmBuyDeleg;
    private UnityEngine.GameObject _cancelButton;
    private UnityEngine.GameObject _comfirmButton;
    private UnityEngine.GameObject _subtractButton;
    private UnityEngine.GameObject _addButton;
    private UITexture _iconSprite;
    private UILabel _nameLabel;
    private UILabel _descLabel;
    private UILabel _priceLabel;
    private UILabel _numLabel;
    private uint _id;
    private uint _oneCost;
    private uint _curNum;
    private UnityEngine.Transform _cacheTransform;

    private void Awake()
    {
    }
    #region UI Events

    /// <summary>
    /// Cancelling destroys the whole dialog object rather than hiding it.
    /// </summary>
    public void OnClickCancelBuy(UnityEngine.GameObject obj)
    {
        Destroy(gameObject);
    }

    public void OnClickConfirmBuy(UnityEngine.GameObject obj)
    {
    }

    public void SetInfo(uint id, OnConfirmToBuyMaterial callback)
    {
    }

    public void OnClickToAddNum(UnityEngine.GameObject obj)
    {
        // No upper limit is enforced here.
        _curNum++;
        UpdateCostAndNum();
    }

    private void UpdateCostAndNum()
    {
    }

    public void OnClickToRduNum(UnityEngine.GameObject obj)
    {
        // The count never goes below one.
        if (_curNum > 1)
        {
            _curNum--;
            UpdateCostAndNum();
        }
    }

    #endregion
    private void OnDestroy()
    {
        // Drops the callback so a destroyed dialog cannot confirm a purchase.
        _confirmBuyDeleg = null;
    }

}
