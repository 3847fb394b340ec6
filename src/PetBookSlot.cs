/*
 * One slot in the pet book grid. Clicking it raises SlotClickDelegate with the slot's stored
 * _index, and PetBookFace keeps these slots keyed by index in PetSlots. The public sprite and
 * object fields hold the level, icon, lock and not-owned visuals.
 */
using Assets.Scripts.Logical.Pet;
using UnityEngine;

public class PetBookSlot : MonoBehaviour
{
    public delegate void DelegateSlotClick(uint index);

    public DelegateSlotClick SlotClickDelegate;

    public UISprite LevelBg;
    public UISprite LevelIcon;
    public UITexture IconSprite;
    public UnityEngine.GameObject LockRoot;
    public UnityEngine.GameObject DefalutFrame;
    public UnityEngine.GameObject HasNotGotObj;
    private uint _index;
    private bool _isOwn;
    public bool IsEmpty;
    private bool _isSelected;

    public bool IsOwn
    {
        set
        {
        }
    }

    private void Awake()
    {
    }

    public void UnInitialize()
    {
    }

    public void SetVisible(bool isVisible)
    {
    }

    public void UpdateData(uint index, bool isOwn, PetRarity rarity, string iconPath)
    {
    }

    #region UI
    private void HandleSlotClick(UnityEngine.GameObject go)
    {
        if (SlotClickDelegate != null)
        {
            SlotClickDelegate(_index);
        }
    }

    #endregion
}
