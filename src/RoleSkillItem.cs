using UnityEngine;

/// <summary>
/// 角色升级界面：角色技能节点脚本
/// </summary>
public class RoleSkillItem : MonoBehaviour
{
    //技能图标
    private UITexture _iconTexture;
    //技能名称标签
    private UILabel _nameLabel;
    //技能帮助按钮
    private GameObject _showButton;
    //技能ID
    private int _skillId;

    // Use this for initialization
    private void Awake()
    {
        _iconTexture = transform.Find("Icon").GetComponent<UITexture>();
        _nameLabel = transform.Find("NameLabel").GetComponent<UILabel>();
    }

    /// <summary>
    /// Skill row holding an icon, a name and a help button for one skill id.
    /// </summary>
    private void OnDestroy()
    {
    }
    /// <summary>
    /// Shows the skill.
    /// </summary>
    /// <param name="go">Go.</param>
    private void HandleShowSkill(GameObject go)
    {
    }

    /// <summary>
    /// 设置技能数据
    /// </summary>
    /// <param name="icon">技能图标</param>
    /// <param name="nameStr">技能名称</param>
    /// <param name="skillId">技能ID</param>
    public void SetData(string icon, string nameStr, int skillId)
    {
        _skillId = skillId;
        _nameLabel.text = nameStr;
        ResourceLoader.Load(icon, ResourceLoader.Type.Texture, (type, path, o) => _iconTexture.mainTexture = o as Texture2D);
    }
}
