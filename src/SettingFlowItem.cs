/*
 * One bar of the flow history, with a date label and left and right sprites. Awake switches both
 * sprites to sliced and records their original height.
 */
using UnityEngine;

public class SettingFlowItem : MonoBehaviour
{
    #region 公共属性
    /// <summary>
    /// Public constant, so other classes can read it without an instance.
    /// </summary>
    public const float MaxRateFlow = 200.0f;//流量最大数
    public UILabel FlowDateLabel;
    public UISprite FlowLeft, FlowRight;
    #endregion
    #region 常量
    private const float MinFlowUIScale = 0.02f;//最小流量UI缩放倍数
    #endregion
    #region 界面元素
    private float _originalYScale;
    #endregion

    public void Awake()
    {

        if (FlowLeft != null)
        {
            // When both sprites exist, the right one's height overwrites this value, so one height
            // serves both.
            _originalYScale = FlowLeft.localSize.y;
            // Sliced sprites resize without stretching their borders.
            FlowLeft.type = UIBasicSprite.Type.Sliced;
        }

        // With no right sprite, the method returns early and the left sprite's height stays
        // recorded.
        if (FlowRight == null)
            return;
        _originalYScale = FlowRight.localSize.y;
        FlowRight.type = UIBasicSprite.Type.Sliced;
    }

    public void SetFlowData(float dateNum, float rateFlow, bool isCurDate)
    {
    }

    private void OnDestroy()
    {
    }
}
