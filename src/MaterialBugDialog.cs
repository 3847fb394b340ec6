/*
 * Quantity-and-confirm dialog for buying a material. Awake finds its child buttons and labels by
 * name and binds them. SetInfo then sets the material, its unit cost and the callback, and resets
 * the count to 1. Plus and minus change the count and refresh the count and total labels. Confirm
 * reports id, count and total to the callback while cancel skips it, and both close the dialog by
 * destroying its object.
 */
using Assets.Scripts.Logical.GameMaterial;
using UnityEngine;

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
        _cacheTransform = transform;
        _cancelButton = _cacheTransform.Find("CancelButton").gameObject;
        _comfirmButton = _cacheTransform.Find("ConfirmButton").gameObject;
        _subtractButton = _cacheTransform.Find("SubtractButton").gameObject;
        _addButton = _cacheTransform.Find("AddButton").gameObject;
        _priceLabel = _cacheTransform.Find("PriceLabel").GetComponent<UILabel>();
        _numLabel = _cacheTransform.Find("NumLabel").GetComponent<UILabel>();
        UIEventListener.Get(_cancelButton).onClick = OnClickCancelBuy;
        UIEventListener.Get(_comfirmButton).onClick = OnClickConfirmBuy;
        UIEventListener.Get(_subtractButton).onClick = OnClickToRduNum;
        UIEventListener.Get(_addButton).onClick = OnClickToAddNum;
    }
    #region UI Events

    public void OnClickCancelBuy(UnityEngine.GameObject obj)
    {
        Destroy(gameObject);
    }

    public void OnClickConfirmBuy(UnityEngine.GameObject obj)
    {
        if (_confirmBuyDeleg != null)
        {
            // The total is unit cost times count: a cost of 20 with a count of 3 passes 60.
            _confirmBuyDeleg(_id, _curNum, _oneCost * _curNum);
        }
        Destroy(gameObject);
    }

    public void SetInfo(uint id, OnConfirmToBuyMaterial callback)
    {
        GameMaterial material = new GameMaterial();
        // GameMaterial.Create takes a byte, so the id is narrowed for the lookup, while _id keeps
        // the full value reported on confirm.
        material.Create((byte)id);
        _id = id;
        _oneCost = material.Cost;
        _confirmBuyDeleg = callback;
        _curNum = 1;
        UpdateCostAndNum();
    }

    public void OnClickToAddNum(UnityEngine.GameObject obj)
    {
        _curNum++;
        UpdateCostAndNum();
    }

    private void UpdateCostAndNum()
    {
        _numLabel.text = _curNum.ToString();
        _priceLabel.text = (_oneCost * _curNum).ToString();
    }

    public void OnClickToRduNum(UnityEngine.GameObject obj)
    {
        // The count never drops below 1. At 1 the click is ignored and the labels stay unchanged.
        if (_curNum > 1)
        {
            _curNum--;
            UpdateCostAndNum();
        }
    }

    #endregion
    private void OnDestroy()
    {
        // Drops the callback so the destroyed dialog no longer references its owner.
        _confirmBuyDeleg = null;
    }

}
