/*
 * One star in the upgrade star row, with fields for its star sprite, an effect root, an effect
 * object, two visibility flags and a further effect object. SetVisible hides the whole star by
 * moving it to z -9999 and shows it at its local origin, keeping the GameObject active.
 */
using UnityEngine;

public class RoleUpgradeStar : MonoBehaviour
{
    #region 成员变量

    private GameObject _starSprite;
    private GameObject _effectRoot;
    private GameObject _effectObject;
    private bool _isShow;
    private bool _isVisible;

    private GameObject _uiJslevelup0005;

    #endregion
    #region Unity事件

    void Awake()
    {

    }

    void OnDestroy()
    {
    }

    #endregion

    /// <summary>
    /// 设置当前显示等级的星的显示隐藏
    /// </summary>
    /// <param name="isShow"></param>
    public void SetStarVisible(bool isShow)
    {
    }

    /// <summary>
    /// 设置当前星星是否显示
    /// </summary>
    /// <param name="isVisible"></param>
    public void SetVisible(bool isVisible)
    {
        // x and y are reset to 0 in both cases, so any layout offset on this transform is
        // overwritten.
        transform.localPosition = new Vector3(0, 0, isVisible ? 0 : -9999);
    }

    public void PlayStarLightMovie()
    {
    }
}
