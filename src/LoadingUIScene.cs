/*
 * A Unity singleton for the loading screen with two panels: the first has background and picture
 * textures, tip labels and a slider, the second one tip label. It carries smooth-progress
 * settings, a current progress value and a slider-update flag, read by Update.
 */
using System.Collections.Generic;
using UnityEngine;
using Assets.Scripts.Common;

/// <summary>
/// 加载界面
/// </summary>
public class LoadingUIScene : MonoSingleton<LoadingUIScene>
{
    public UIPanel LoadPanel1;
    public UITexture BgTexture;
    public UITexture PictureTexture;
    public UILabel SliderTipsLabel;
    public UILabel TipsLabel;
    public UISlider TipsSlider;

    public UIPanel LoadPanel2;
    public UILabel TipsLabel2;

    /// <summary>
    /// IsSmoothProgress is off by default; the 20 and 0.05 here equal Reset's default arguments, so
    /// Reset() with no arguments passes these same numbers.
    /// </summary>
    public bool IsSmoothProgress = false;
    public float SmoothProgressMaxTime = 20f;
    public float SmoothProgressMaxProgress = 0.05f;

    private float _curProgress;
    private bool _needUpdateSlider;

    protected void Start()
    {

    }

    /// <summary>
    /// override means the MonoSingleton base declares OnDestroy as virtual or abstract.
    /// </summary>
    protected override void OnDestroy()
    {

    }

    #region 外部接口
    /// <summary>
    /// Starts at 1; UseLoadPanel takes a panel number, and the class has LoadPanel1 and LoadPanel2.
    /// </summary>
    private int _useLoadPanelNum = 1;
    public void UseLoadPanel(int panelNum)
    {

    }

    public void Reset(float maxTime = 20f, float maxProgress = 0.05f)
    {

    }

    public void SetTips(string tips)
    {

    }

    public void SetData(Texture2D bgTexturePath, Texture2D picturePath, string sliderTips, string tips)
    {

    }

    public void SetProgressData(float sliderValue)
    {
       
    }
    #endregion

    #region 私有对象

    private List<string> _listBackgroundPic;

    #endregion

    public void Update()
    {

    }
}
