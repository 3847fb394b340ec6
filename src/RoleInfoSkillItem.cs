/*
 * A stat row with a label, a slider and an icon. Awake finds four children by fixed names; the
 * setters write the label text, slider value and icon texture, and SetSelected switches the label
 * between white and the shared gray text colour.
 */
using UnityEngine;

/// <summary>
/// 角色信息条目
/// </summary>
public class RoleInfoSkillItem : MonoBehaviour
{
    /// <summary>描述标签</summary>
    private UILabel _descLabel;
    /// <summary>等级进度条</summary>
    private UISlider _levelSlider;
    /// <summary>技能图标</summary>
    private UITexture _skillIcon;
    /// <summary>滑动条</summary>
    private UISprite _sliderBg;
    /// <summary>角色的技能的索引</summary>
    public int Index;

	// Use this for initialization
	private void Awake ()
	{
	    // All four children must exist; FindChild returns null for a missing one and .gameObject
	    // then throws.
	    GameObject objTemp = gameObject.transform.FindChild("Desc_Label").gameObject;
        _descLabel = objTemp.GetComponent<UILabel>();
        objTemp = gameObject.transform.FindChild("Slider").gameObject;
        _levelSlider = objTemp.GetComponent<UISlider>();
        objTemp = gameObject.transform.FindChild("Icon_Image").gameObject;
        _skillIcon = objTemp.GetComponent<UITexture>();
        objTemp = gameObject.transform.FindChild("Slider_Background").gameObject;
        _sliderBg = objTemp.GetComponent<UISprite>();
	}
	
    /// <summary>
    /// 设置图标是否是可见的
    /// </summary>
    /// <param name="isVisible">是否可见</param>
    public void SetVisible(bool isVisible)
    {
        gameObject.SetActive(isVisible);
    }

    /// <summary>
    /// 设置技能的图标
    /// </summary>
    /// <param name="iconName">图标图片ID（名称）</param>
    public void SetSkillIcon(string iconName)
    {
        UIAtlasMgr.Instance.InjectTexture(_skillIcon, iconName);
    }

    /// <summary>
    /// 设置技能的值
    /// </summary>
    /// <param name="value">属性值</param>
    public void SetLabelValue(string value)
    {
        _descLabel.text = value;
    }

    /// <summary>
    /// 设置技能滑动条的值
    /// </summary>
    /// <param name="value">属性值</param>
    public void SetSliderValue(float value)
    {
        // Callers pass a ratio, for example RelayRoleItem passes MaxEnerge / 15000.
        _levelSlider.value = value;
    }

    public void SetSelected(bool isSelected)
    {
        if (isSelected)
        {
            _descLabel.color = Color.white;
            _sliderBg.spriteName = "slider_Empty";
        }
        else
        {
            _descLabel.color = UIConfig.GrayTextColor;
            _sliderBg.spriteName = "slider_Empty";
        }
    }
}
