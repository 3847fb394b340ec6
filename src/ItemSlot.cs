/*
 * Item slot MonoBehaviour, together with ItemData, the value type describing one item, and
 * UIItemType, which tells skill items from prop items. ItemData's comparison operators order items
 * by Num first and Level second, for sorting in the item screen.
 */
using System.Collections.Generic;
using Assets.Scripts.Logical.ComSkill;
using UnityEngine;

public class ItemSlot : MonoBehaviour
{
    public struct ItemData
    {
        public string IconPath;
        public int CoinType;
        public int Level;
        public int Type;
        public ComSkillType SkillType;
        public uint ItemId;
        public string Name;
        public string Describe;
        public int Coin;
        public int MaxLevel;
        public int Num;

        #region 定义小于与大于运算符，主要用于道具界面的道具排序
        /// <summary>
        /// Uses &gt;= in both branches, so equal items compare greater both ways. Num 3, Level 2
        /// against Num 3, Level 2 gives true for a &gt; b and for b &gt; a.
        /// </summary>
        public static bool operator >(ItemData left, ItemData right)
        {
            if (left.Num == right.Num)
            {
                return left.Level >= right.Level;
            }
            else
            {
                return left.Num >= right.Num;
            }
        }

        /// <summary>
        /// Strict on both keys. Num 3, Level 2 &lt; Num 3, Level 5 is true, and Num 4 &lt; Num 3 is
        /// false whatever the levels.
        /// </summary>
        public static bool operator <(ItemData left, ItemData right)
        {
            if (left.Num == right.Num)
            {
                return left.Level < right.Level;
            }
            else
            {
                return left.Num < right.Num;
            }
        }
        #endregion
    }
    public enum UIItemType
    {
        ItemTypeSkill,              //技能类道具
        ItemTypeProp                //道具类道具
    }

    /// <summary>
    /// Write-only property whose setter does nothing, so setting it has no effect.
    /// </summary>
    public bool Selected
    {
        set
        {
        }
    }
    public UILabel LevelLabel;

    public UISprite ItemBg;
    public UITexture IconTexture;
    public ItemPunchIcon PunchIcon;
    public ItemEnhanceHpIcon HpIcon;
    /// <summary>
    /// Readonly fixes the list reference; the list's contents can still change.
    /// </summary>
    private readonly List<GameObject> _increaseList = new List<GameObject>();

    private GameObject _increasePefab;
    private ItemData _itemData;

    public int Index;
    private bool _initialize;
    private bool _isSelected;

    public void SetData(ItemData item)
    {
    }

    void Start()
    {
    }

    void OnDestroy()
    {
    }

    private void Draw()
    {
    }
    public void RefreshPorpCount(int count)
    {
    }

    public void PlayPropIncrease()
    {
    }

    private void HandleIncreaseStop(UITweener tween)
    {
    }

    private void HandleTweenAlphaFinish(UITweener tween)
    {
    }

    private void ClearAllIncrease()
    {
    }
}
