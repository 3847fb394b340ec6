using Assets.Scripts.Common;
using Assets.Scripts.Common.FunctionQueue;
using Assets.UIRawResources.Script.Hall.Precious;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// Singleton panel listing chest outputs; the close callback supplied on open is stored until the
/// get button is used.
/// </summary>
public class PreciousOutputsPanel : Assets.Scripts.Common.Singleton<PreciousOutputsPanel>
{
    public Transform OutputsPanel;

    private UIGrid _slotGrid;

    private GameObject _getButton;

    private DelegateVoidVoid _closeCallback;

    private void Initliaze()
    {
    }

    private void UnInitliaze()
    {
    }

    private void HandleGetButtonClick(GameObject go)
    {
    }

    public void OpenPreciousOutputsPanel(List<PreciousOutputsService.PreciousOutputData> dataList, 
        DelegateVoidVoid closeCallback)
    {
    }
}
