/*
 * Holds the state of a MonoBehaviour slot for one precious item. SetData stores the bag slot data,
 * copies its ID into the public UserData and shows the slot. UIShowState flags level, rarity type
 * and lock display, and SetLock takes a lock state with a message.
 */
using Assets.Scripts.Logical.Player;
using UnityEngine;
using Assets.Scripts.Common;
using Protocol;
using Assets.Scripts.Logical.Precious;
using Assets.UIRawResources.Script.Genral;
public class PreciousEquipItem : MonoBehaviour
{
    public struct UIShowState
    {
        public bool ShowLevel;

        public bool ShowRarityType;

        public bool ShowLock;
    }

    private UIShowState _UIshowState;

    private UITexture _iconSprite;

    private UISprite _background;

    private GameObject _levelRoot;

    private UISprite _levelBG;

    private UILabel _levelLabel;

    private GameObject _defaultRoot;

    private GameObject _lockRoot;

    private UILabel _lockReasonLabel;

    /// <summary>
    /// Public int copy of the slot's ID, so callers holding the component can read the ID back.
    /// </summary>
    public int UserData;

    private bool _isLock;

    private bool _isVisible;

    private PreciousBagSlot.PreciousBagSlotData _curBagSlotData;

    private void Awake()
    {
    }

    private void OnDestroy()
    {
    }

    public void SetLock(bool isLock, string unLockConditionMsg, bool isUpdateUIShow = false)
    {
    }

    public void SetData(PreciousBagSlot.PreciousBagSlotData slotData)
    {
        _curBagSlotData = slotData;
        // The ID is cast to int, so a value above int.MaxValue would wrap to negative.
        UserData = (int)slotData.ID;
        SetVisible(true);
    }

    private void UpdateUIShow()
    {
    }

    public void SetVisible(bool isVisible)
    {
        _isVisible = isVisible;
        // An inactive GameObject gets no Update calls and stops its coroutines; _isVisible mirrors
        // the flag.
        gameObject.SetActive(isVisible);
    }
}
