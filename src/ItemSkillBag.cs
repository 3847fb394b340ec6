/*
 * MonoBehaviour for the skill bag. It keeps its skill data list and slots, tracks a selected index
 * and reports a selected item through ItemSelectedDeleg.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using UnityEngine;
using Assets.Scripts.Logical.ComSkill;

public class ItemSkillBag : MonoBehaviour
{
    public delegate void OnItemSelected(ItemSlot.ItemData itemData);
    public OnItemSelected ItemSelectedDeleg;

    public Transform SelectedFrame;
    public GameObject SkillSlotGroup;

    private int _selectedIndex;
    /// <summary>
    /// Readonly fixes only the list reference; its contents can still change.
    /// </summary>
    private readonly List<ItemSlot.ItemData> _skillDatas = new List<ItemSlot.ItemData>();
    private ItemSlot[] _skillSlots;
    private GameObject _cacheGameObject;


    void Awake()
    {
    }

    void OnDestroy()
    {
    }

    public void ShowPanel()
    {
    }

    public void HidePanel()
    {
    }

    private void HandleSkillItemClick(GameObject go)
    {
    }

    public void RefreshData()
    {
    }

    private void UpdateSelectedIndex(int index)
    {
    }
}
