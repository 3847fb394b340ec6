/*
 * MonoBehaviour that lists prop purchase slots in a grid and exposes count refresh and purchase
 * effect calls by prop id.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using UnityEngine;

using Assets.Scripts.Logical.Prop;



public class PropListPanel : MonoBehaviour
{
    public GameObject PropItemsScaleRoot;
    public UIGrid PropItemGrid;
    public Transform PanelTransfrom;

    private List<PropBuySlot> _propList;
    private bool _isInitalize;

    public void Initialize()
    {
    }

    public void UnInitialize()
    {
    }

    public void RefrashData()
    {
    }

    public void RefreshCount(uint propId, int num)
    {
        // _propList must be filled before this runs; a null list throws.
        foreach (PropBuySlot slot in  _propList)
        {
            // The second test uses Unity's object truth check, which is false for a destroyed
            // texture, so both null and destroyed icons are skipped.
            if (null != slot.IconSprite && slot.IconSprite)
            {
              
            }
        }
    }

    public void BuyPropSuccessMovie(uint propId)
    {

    }
}
