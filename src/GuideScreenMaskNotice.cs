/*
 * MonoBehaviour for one guide screen-mask notice, holding an AutoFollowNode, forbid and effect
 * roots, animations and an effect object. OnDestroyEvent is a delegate that takes the notice
 * itself, so one owner method can tell notices apart.
 */
using UnityEngine;
using Assets.UIRawResources.Script.Guide;

public class GuideScreenMaskNotice : MonoBehaviour
{
    public delegate void DelegateOnDestroy(GuideScreenMaskNotice node);
    public DelegateOnDestroy OnDestroyEvent;
    #region variable
    private Transform _forbidRoot;
    private Transform _effectRoot;
    private AutoFollowNode _autoFollow;
    private Animation[] _anims;
    private GameObject _effectObject;
    #endregion

    #region MonoBehaviour
    void Awake()
    {
    }

    void OnDestroy()
    {
    }
    #endregion

    #region method
    //设置依靠参数
    public void SetFollowParam(GameObject targetNode, bool forbidControl)
    {
    }
    #endregion
}
