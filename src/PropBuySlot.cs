/*
 * MonoBehaviour for a prop purchase slot. PropBuyData carries one prop's id, icon, text, price and
 * count, and the slot wires its buy button click in Start.
 */
using System.Collections.Generic;
using UnityEngine;

public class PropBuySlot : MonoBehaviour
{
    public struct PropBuyData
    {
        public string IconPath;
        public uint PropId;
        public string Name;
        public string Describe;
        public int Coin;
        public int Num;
    }
    
    public GameObject BuyBtn;
    public UILabel CostNum;
    public UITexture CostIcon;
    public UILabel DescLabel;
    public UITexture IconSprite;
    public UILabel PropNumLabel;
    public GameObject PropNumRoot;
   

    private readonly List<GameObject> _increaseList = new List<GameObject>();

    private GameObject _increasePefab;
    /// <summary>
    /// Nullable, so a slot can hold no data at all.
    /// </summary>
    private PropBuyData? _itemData;

    void Start()
    {
        // Assigns rather than adds, so any earlier onClick handler on BuyBtn is replaced.
        UIEventListener.Get(BuyBtn).onClick = HandlePropItemClick;
    }

    private void HandlePropItemClick(GameObject go)
    {

    }

    public void SetData(PropBuyData? item)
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
