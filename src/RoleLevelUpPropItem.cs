using UnityEngine;

/// <summary>
/// 角色升级界面：升级属性预览项
/// 已经无用
/// </summary>
public class RoleLevelUpPropItem : MonoBehaviour
{
    //条目属性值文本标签
    public UILabel PropLabel;
    //值预览图标
    public UISprite PropIcon;
    //属性颜色提示
    public UISlider PropSlider;

    /// <summary>
    /// Shows or hides the whole row object.
    /// </summary>
    public void SetVisible(bool isVisible)
    {
        gameObject.SetActive(isVisible);
    }
}
