/*
 * One hatchable egg in the extract panel. Awake finds its hatch button and cost label. UpdateData
 * is called by PetExtractFace with the slot's position; it shows that slot's price from
 * XUtility.PetEggPrices and binds the hatch click. A click that finds the player short of diamonds
 * goes to the diamond mall's buy handler; otherwise the first accepted click opens pet chip info.
 * Update ends a stopping idle clip by showing the hatch controls again.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Player;
using Assets.UIRawResources.Script.Hall.Material;
using Protocol;
using UnityEngine;

public class PetEggSlot : MonoBehaviour
{
    #region Hatch
    public delegate void OnHatchButtonClick(int index);
    public OnHatchButtonClick HatchDeleg;
    #endregion

    UnityEngine.Transform _effectRoot;
    UnityEngine.GameObject _effectObject;

    UILabel _costLabel;
    UnityEngine.GameObject _hatchButton;

    UnityEngine.Transform _modelRoot;
    UnityEngine.GameObject _modelObject;
    UnityEngine.Animation _modelAnim;
    private int _index;
    UILabel _methodLabel;
    UnityEngine.GameObject _mGameobject;
    private bool _isStopping = false;
    private bool _hasHatchButtonClicked = false;

    private void Awake()
    {
        _hatchButton = transform.Find("HatchButton").gameObject;
        _costLabel = transform.Find("CostLabel").GetComponent<UILabel>();
    }

    #region Public Function

    public void UpdateData(int index, bool hasEvent)
    {
        _index = index;
        // index must lie within PetEggPrices, because the click handler later reads the array with
        // the same _index.
        _costLabel.text = XUtility.PetEggPrices[index].ToString();
        if (hasEvent)
        {
            UIEventListener.Get(_hatchButton).onClick = HandleHatchButtonClick;
        }
    }

    public void PlayIdleMovie()
    {
    }

    /// <summary>
    /// special for post processing
    /// </summary>
    public void StopIdleMovie()
    {
    }

    /// <summary>
    /// special for post processing
    /// </summary>
    private void StopRightNow()
    {
    }

    public void SetVisible(bool isVisible)
    {
    }

    #endregion
    private void Update()
    {
        if (_isStopping)
        {
            // Waits until the current clip's time reaches its length, then restores the hatch
            // button and method label and clears _isStopping.
            if (_modelAnim[_modelAnim.clip.name].time >= _modelAnim[_modelAnim.clip.name].length)
            {
                _isStopping = false;
                _hatchButton.SetActive(true);
                _methodLabel.gameObject.SetActive(true);
            }
        }
    }
    #region UI

    private void HandleHatchButtonClick(UnityEngine.GameObject go)
    {
        //先判断用户钻石是否足够
        if (GamePlayer.Instance.Diamond < XUtility.PetEggPrices[_index])
        {
            Singleton<DiamondMallUIDialog>.GetInstance().OnClickBuy((int)MGROUP_CS_COINTYPE.CS_COINTYPE_MONEY);            
            return;
        }

        // Nothing in this class resets _hasHatchButtonClicked, so only one click per slot gets
        // through. The diamond check still runs on every click.
        if (_hasHatchButtonClicked)
        {
            return;
        }
        else
        {            
            _hasHatchButtonClicked = true;
            MaterialUIImpl.Instance.ShowPetChipInfo(true);
        }
    }

    private void HandleCollectMaterialClick(string confirmTxt)
    {
    }

    #endregion
    public void UnInitialize()
    {
    }
}
