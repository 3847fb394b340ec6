/*
 * Manages a singleton panel listing precious outputs. The first OpenPreciousOutputsPanel call
 * instantiates the panel prefab lazily. Each call then fills the grid's slots from the data list
 * and shows the panel. The get button hides the panel and runs the close callback from the latest
 * open call.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Common.FunctionQueue;
using Assets.UIRawResources.Script.Hall.Precious;
using System.Collections.Generic;
using UnityEngine;
public class PreciousOutputsPanel : Assets.Scripts.Common.Singleton<PreciousOutputsPanel>
{
    public Transform OutputsPanel;

    private UIGrid _slotGrid;

    private GameObject _getButton;

    private DelegateVoidVoid _closeCallback;

    private void Initliaze()
    {
        // Runs only while OutputsPanel is null. After the first run the same instance is reused
        // for every later open.
        OutputsPanel = ((GameObject)Object.Instantiate(GameObjectPool.Instance.Require("UI/Precious/PreciousOutputsPanel"))).transform;
        _slotGrid = OutputsPanel.Find("SlotGrid").GetComponent<UIGrid>();
        _getButton = OutputsPanel.Find("GetButton").gameObject;
        // Assigning onClick replaces any handler set before.
        UIEventListener.Get(_getButton).onClick = HandleGetButtonClick;
    }

    private void UnInitliaze()
    {
    }

    private void HandleGetButtonClick(GameObject go)
    {
        // Hides instead of destroying, so the next open reuses the same panel.
        OutputsPanel.gameObject.SetActive(false);
        if (_closeCallback != null)
        {
            _closeCallback();
        }
    }

    public void OpenPreciousOutputsPanel(List<PreciousOutputsService.PreciousOutputData> dataList, 
        DelegateVoidVoid closeCallback)
    {
        // Unity's == treats a destroyed Transform as null, so a destroyed panel is created again
        // here.
        if (OutputsPanel == null)
        {
            Initliaze();
        }
        // Overwrites the callback of any earlier open; only the latest one runs on close.
        _closeCallback = closeCallback;
        // One slot of the panel per output; slots past the outputs are hidden.
        PreciousOutputsSlot[] slots = _slotGrid.GetComponentsInChildren<PreciousOutputsSlot>(true);
        // GetComponentsInChildren(true) also returns slots hidden by an earlier call. For example,
        // 5 slots and 3 outputs fills slots 0 to 2 and hides 3 and 4. Outputs beyond the slot
        // count get no slot.
        for (int i = 0; i < slots.Length; i++)
        {
            slots[i].gameObject.SetActive(i < dataList.Count);
            if (i < dataList.Count)
            {
                slots[i].SetData(dataList[i]);
            }
        }
        OutputsPanel.gameObject.SetActive(true);
    }
}
