/*
 * Quality settings panel. It has four checkbox transforms, from normal to best, plus a
 * power-saving checkbox. QualityBtnStruct groups a checkbox with its background object and label,
 * and QualitySelectedDeleg passes an int index to whichever handler is assigned.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Framework;
using Assets.Scripts.Framework.Settings;
using UnityEngine;

public class SettingQualityPanel : MonoBehaviour {
    #region 成员变量
    public delegate void OnQualitySelected(int selectedIndex);
    /// <summary>
    /// A plain delegate field, so assigning it replaces the previous handler.
    /// </summary>
    public OnQualitySelected QualitySelectedDeleg;
    #endregion
    #region 界面元素
    public Transform NormalCb;
    public Transform BetterCb;
    public Transform GoodCb;
    public Transform BestCb;
    private QualityBtnStruct[] _checkBoxs;

	public UICheckbox PowerSavingBtn;

    public struct QualityBtnStruct
    {
        public UICheckbox Checkbox;
        public GameObject BgGameObject;
        public UILabel Label;
    }
    #endregion

    public void UpdateData()
	{
	}

    private void Start()
    {		
    }

    public void HandleStateChange(bool isCheck)
    {

    }

	/// <summary>
	/// 画质选项节电模式开关回调
	/// </summary>
	/// <param name="isCheck"></param>
	private void HandlePowerSavingClick(bool isCheck)
	{
	}
}
