using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Simple example script of how a button can be tinted when the mouse hovers over it or it gets pressed.
/// </summary>
public class UIButtonWidget : UIButtonColor
{
    /// <summary>
    /// When false, press, hover, enable and colour updates skip NGUI tinting.
    /// </summary>
    public bool EnableColorChange;

    void Start()
    {
        if (EnableColorChange)
        {
            base.OnInit();
        }
    }

    /// <summary>
    /// Runs the base setup whatever EnableColorChange is set to.
    /// </summary>
    public void Init2()
    {
        base.OnInit();
    }

    protected override void OnEnable()
    {
        if (EnableColorChange)
            base.OnEnable();
    }

    public void UpdateColor2(bool shouldBeEnabled, bool immediate)
    {
        if (EnableColorChange)
            base.UpdateColor(shouldBeEnabled, immediate);
    }

    public Dictionary<UIWidget, Color> defaultColors { set { _defaultColors = value; } }

    public override void OnPress(bool isPressed)
    {
        if (EnableColorChange)
            base.OnPress(isPressed);
    }

    public override void OnHover(bool isOver)
    {
        if (EnableColorChange)
            base.OnHover(isOver);
    }

    public bool isEnabled { set { base.mIsEnabled = value; } }
}
