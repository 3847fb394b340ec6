/*
 * Unity component for the flow view: a label for the total that SetTotalFlow targets, and a grid
 * transform for the per-day items. GetFlowDays hands back its day list and today's position
 * through ref parameters.
 */
using System.Collections.Generic;
using UnityEngine;

public class LookFlowPanel : MonoBehaviour
{

    #region 成员变量
    private Transform _flowGrid;
    #endregion
    #region 界面元素
    public UILabel TotalFlowLabel;
    #endregion

    #region Unity事件
    public void Start()
    {
    }
    #endregion

    public void Initialize()
    {
    }

    /// <summary>
    /// 设置累计流量
    /// </summary>
    /// <param name="rateFlow"></param>
    public void SetTotalFlow(float rateFlow)
    {
    }


    private void GetFlowDays(ref List<int> flowDays, ref int todayIndex)
    {
    }

    private void OnDestroy()
    {
    }

}
