/*
 * Declares the item details panel, a MonoBehaviour showing one item's icon, level, description and
 * coin purchase button. It reports upgrade clicks through UpgradeButtonDeleg with the item's
 * ComSkillType. SetVisible stores the requested state and hands it to UpdateViewVisible.
 */
using UnityEngine;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.ComSkill;

public class ItemDetailsPanel : MonoBehaviour
{
    public delegate void OnUpgradeButtonClick(ComSkillType type);
    /// <summary>
    /// Set by the owner; it receives the ComSkillType of the item whose upgrade was clicked.
    /// </summary>
    public OnUpgradeButtonClick UpgradeButtonDeleg;

    private GameObject _coinBuyButton;
    private Transform _coinBuyBtnEffect;
    private UILabel _coinBuyLabel;
    private UITexture _costCoinIcon;
    private UILabel _needCostLabel;

    private UILabel _descLabel;

    private UITexture _iconTexture;
    private ItemEnhanceHpIcon _enhanceHpIcon;
    private ItemPunchIcon _punchIcon;
    private UILabel _levelLabel;
    private UILabel _nameLabel;
    private ItemSlot.ItemData _item;
    private UISprite _fullLvlSprite;

    private bool _isFullLvl;

    private ItemSlot.UIItemType _curType;
    private bool _isShowEnhanceHpIcon;
    private bool _isShowPunchIcon;
    private bool _isShowIconTexture;
    private bool _isShowCoinBuyButton;

    private bool _isVisible;
    public UIAtlas LevelUpTipsAtlas;

    public void Initialize()
    {
    }

    public void OnDestroy()
    {
    }

    public void SetVisible(bool isVisible)
    {
        // The flag is stored before UpdateViewVisible runs, so that method reads the new state.
        _isVisible = isVisible;
        UpdateViewVisible();
    }

    private void UpdateViewVisible()
    {
    }

    /// <summary>
    /// Takes a nullable item. ItemUIImpl passes a plain ItemData, which converts implicitly.
    /// </summary>
    public void UpdateItemInfo(ItemSlot.ItemData? item)
    {
    }

    public void PlayeLevelUpMovie()
    {
    }

    private void OnPlayLevelUpFinish(UITweener tweener)
    {
    }

    private void HandleUpgradeButtonClick(GameObject go)
    {
    }

    private void UpdateButtonState()
    {
    }

    private bool _isShowCoinBuyBtnEffect;
    public void SetCoinBuyEffectVisible(bool isVisible)
    {
    }
}
