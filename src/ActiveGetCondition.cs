using UnityEngine;

/// <summary>
/// 活跃度获取条件
/// </summary>
public class ActiveGetCondition : MonoBehaviour
{
    #region Private Data

    private UILabel _descLabel;

    #endregion
    void Awake()
    {
        // The label must sit on the same GameObject. SetDesc before Awake would dereference null.
        _descLabel = GetComponent<UILabel>();
    }
    /// <summary>
    /// 设置活跃描述
    /// </summary>
    /// <param name="desc"></param>
    public void SetDesc(string desc)
    {
        _descLabel.text = desc;
    }
}
