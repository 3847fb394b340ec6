/*
 * Unity component that lists question-and-answer rows as SettingQASlot items in a grid inside a
 * scroll panel.
 */
using System.Collections.Generic;
using UnityEngine;

public class QAPanel : MonoBehaviour
{
    #region 界面元素

    public UIPanel ScrollPanel;
    public UIGrid QAGrid;

    #endregion

    private List<SettingQASlot> slots;

    public void Initialize()
    {

    }

    private void UpdateDatas()
    {
    }

    private void OnDestroy()
    {

    }
}
