using Assets.Scripts.Logical.Player;
using UnityEngine;

/// <summary>
/// 角色升级界面：升级卡牌属性预览表格
/// </summary>
public class RoleLevelUpSkillGrid : MonoBehaviour
{
    //表格属性项的父表格对象
    private Transform _gridTransform;
    //属性表格
    private UIGrid _grid;

	// Use this for initialization
	private void Awake ()
	{
        // Needs the nested path ProGridItem/ProGrid holding a UIGrid.
        GameObject objTemp = gameObject.transform.FindChild("ProGridItem/ProGrid").gameObject;
        _grid = objTemp.GetComponent<UIGrid>();
	    // The grid transform is cached for parenting rows later.
	    _gridTransform = _grid.transform;
	}

    /// <summary>
    /// 角色升级能力预览是否显示
    /// </summary>
    /// <param name="isVisible">是否可见</param>
    public void SetVisible(bool isVisible)
    {
        gameObject.SetActive(isVisible);
    }

    /// <summary>
    /// 设置角色等级
    /// </summary>
    /// <param name="role">角色数据</param>
    /// <param name="roleCfg">角色配置文件中的数据</param>
    public void SetData(Role role, RESINFO.ResRole roleCfg)
    {
    }

    /// <summary>
    /// 设置升级面板中等级的显示
    /// </summary>
    /// <param name="curLevel">当前等级</param>
    /// <param name="maxLevel">最大等级</param>
    public void SetLevelValue(float curLevel, float maxLevel)
    {
        
    }
}
