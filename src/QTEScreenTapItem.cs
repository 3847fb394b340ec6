/*
 * MonoBehaviour for one screen-tap target. It holds scale, alpha and rotation tweens, the sprites
 * and mesh renderers it tints, and an effect prefab, root and object. OnShow takes
 * ScreenTapController.ScreenTapData, and UpdateShowColor takes the remaining time for the
 * countdown colour. Pause and Resume sit beside one saved factor per tween, and OnHide sits beside
 * HandleHideFinish. IsUsing is public, so an owner can check whether the item is in use.
 */
using uSequencer;
using UnityEngine;

/// <summary>
/// QTE判官图.
/// </summary>
public class QTEScreenTapItem : MonoBehaviour
{
    private TweenScale _mainScale;
    private TweenAlpha _mainAlpha;
    private UIPanel _alphaPanel;
    private TweenRotation _colorOffsetRot;

    private GameObject _gameObject;
    private Transform _colorOffset;
    private UIWidget[] _tabSprites;
    private MeshRenderer[] _tabMeshRenderers;
    private IgnoreTimeAnimation[] _anims;

    private GameObject _effectPerfab;
    private GameObject _effectRoot;
    private GameObject _effectObject;

    /// <summary>
    /// 上一帧被暂停时的tween因子.
    /// </summary>
    private float _mainScalePauseFactor;
    /// <summary>
    /// Same role as the scale factor above, for the alpha tween and then the rotation tween.
    /// </summary>
    private float _mainAlphaPauseFactor;
    private float _colorORotPauseFactor;

    private bool _mainAlphaShowing;

    private bool _isHide;
    /// <summary>
    /// Public and false until set.
    /// </summary>
    public bool IsUsing = false;

    /// <summary>
    /// A stored UITweener.OnFinished delegate, so the same instance can be added and later removed
    /// by reference.
    /// </summary>
    private UITweener.OnFinished _handleMainAlphaFinished;

    private void Awake()
    {
    }

    private void OnDestroy()
    {
    }

    public void OnShow(ScreenTapController.ScreenTapData screenTapData)
    {
    }

    /// <summary>
    /// 判官图未被击中就消失.
    /// </summary>
    private void HandleTabMiss(UITweener tweener)
    {
    }

    /// <summary>
    /// 倒计时提示颜色变化.
    /// </summary>
    public void UpdateShowColor(float remindTime)
    {
    }

    /// <summary>
    /// 暂停动画.
    /// </summary>
    public void Pause()
    {
    }

    /// <summary>
    /// 恢复动画.
    /// </summary>
    public void Resume()
    {
    }

    public void OnHide()
    {
    }

    /// <summary>
    /// 做MainAlpha动画.
    /// </summary>
    /// <param name="factor">因子.</param>
    private void DoMainAlphaTween(float factor)
    {
    }

    private void HandleMainAlphaFinish(UITweener tweener)
    {
    }

    private void HandleHideFinish(UITweener tweener)
    {
    }

    private void ChangeColor(Color color)
    {
    }

}
