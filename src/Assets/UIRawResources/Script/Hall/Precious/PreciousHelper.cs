/*
 * Declares static helpers for precious items: one takes a title, a PreciousHoldInfo and a callback
 * to run afterwards, and one sorts bag slot data.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Common.FunctionQueue;
using Assets.Scripts.Logical.Precious;
using System.Collections.Generic;
using UnityEngine;
namespace Assets.UIRawResources.Script.Hall.Precious
{
    public class PreciousHelper
    {
        public static void ShowGetPreciousDialog(string title, PreciousHoldInfo holdInfo,
            DelegateVoidVoid callback)
        {
        }

        /// <summary>
        /// Takes the list and returns nothing, so any ordering is applied to the caller's own list.
        /// </summary>
        public static void SortBagSlotDataList(List<PreciousBagSlot.PreciousBagSlotData> slotDatas)
        {
        }
    }
}
