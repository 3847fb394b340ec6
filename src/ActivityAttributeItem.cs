/*
 * Caches the UILabel on its own GameObject in Awake so SetAttribute can write attribute text into
 * it.
 */
using UnityEngine;
using Assets.UIRawResources.Script.Core;

/// <summary>
/// 活动属性条目
/// </summary>
public class ActivityAttributeItem : MonoBehaviour
{
    #region Private Data

    private UILabel _attributeLabel;

    #endregion
    void Awake()
    {
        _attributeLabel = GetComponent<UILabel>();
    }

    /// <summary>
    /// 设置属性文本
    /// </summary>
    /// <param name="attribute"></param>
    public void SetAttribute(string attribute)
    {
    }

}
