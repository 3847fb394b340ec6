using Assets.Scripts.Logical.Player;
using UnityEngine;

/// <summary>
/// 角色升级界面：升级预览属性项脚本
/// </summary>
public class RoleLevelUpSkillItem : MonoBehaviour
{
    //技能图标
    private UISprite _skillIcon;
    //更进按钮
    private GameObject _upgradeRoot;
    //技能强化进度条
    private UISlider _upgradeSlider;
    //技能强化进度条属性名
    private UILabel _upgradeNameLabel;
    //技能强化属性值
    private UILabel _upgradeScoreLabel;
    //进度条指向箭头
    private Transform _upgradeArrowIcon;
    //是否显示该箭头的标志位
    private bool _isShowUpgradeArrow;
    
    // Use this for initialization
    private void Awake ()
	{
    }

    private void OnDestroy()
    {
 
    }

    /// <summary>
    /// 设置升级属性条目项是否显示
    /// </summary>
    /// <param name="isVisible">是否显示</param>
    public void SetVisible(bool isVisible)
    {
        // Shows or hides the whole row object.
        gameObject.SetActive(isVisible);
    }

    public void UpdateSkillIcon(string icon)
    {
    }

    /// <summary>
    /// 设置属性项的信息
    /// </summary>
    /// <param name="skillName">属性名</param>
    /// <param name="from">从</param>
    /// <param name="to">到</param>
    /// <param name="value">属性进度条数值（绝对值）</param>
    public void SetData(string skillName, string from, string to , float value)
    {
    }
}
