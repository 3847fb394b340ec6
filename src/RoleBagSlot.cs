/*
 * One role node on the role selection bar; SetActive shows or hides the node and, in both cases,
 * reapplies a 1.0f, 1.0f widget colour to the child widgets cached in Awake.
 */
using Assets.UIRawResources.Script.Hall.RoleInfo;
using UnityEngine;

/// <summary>
/// 角色选择栏目上每个角色节点
/// </summary>
public class RoleBagSlot : MonoBehaviour {
    /// <summary>当前节点下的所有UI组件列表</summary>
	private UIWidget[] _childWidgets = null;

	// Use this for initialization
	private void Awake ()
	{
        //遍历当前节点下的所有UI组件
		_childWidgets = gameObject.GetComponentsInChildren<UIWidget>();
	}

	public void SetActive(bool isActive)
	{
		if (isActive)
		{
			gameObject.SetActive(true);
			// The null check covers calls made before Awake has cached the widgets.
			if (_childWidgets != null)	//设置子节点的透明度
			{
				CommonUtility.SetWidgetColor(_childWidgets, 1.0f, 1.0f);
			}
		}
		else
		{
			gameObject.SetActive(false);
            if (_childWidgets != null) //设置子节点的透明度
			{
				CommonUtility.SetWidgetColor(_childWidgets, 1.0f, 1.0f);
			}
		}
	}

	private void OnDestroy ()
	{
	    _childWidgets = null;
	}
}
