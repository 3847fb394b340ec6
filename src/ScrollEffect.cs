/*
 * Carousel that lays out child ScrollEffectItem objects around a selected index. Each child is
 * scaled, placed, depth-sorted and faded by its index distance from the selection, and the whole
 * container is moved so the selection sits at UITabBox's base offset. Initialize must run first:
 * it collects the children, gives each a collider and click handler, hooks the FingerGestures drag
 * events, then applies scale, depth, alpha and container position. Selection changes go through
 * ChangeSelectByOffset or SelectControl, which update _selectedIndex, raise OnSelectItem and
 * refresh the layout. A drag moves the container within a limit and refreshes the layout on each
 * move, and the flags set at drag begin decide at drag end whether to snap back to the current
 * selection.
 */
using System.Collections.Generic;
using UnityEngine;


public partial class ScrollEffect : MonoBehaviour
{
    /// <summary>
    /// Custom depth sorter that receives a child, its index distance from the selection and the
    /// child count; when set it replaces DefaultSortSpriteDepth.
    /// </summary>
    public delegate void SortSpriteDepth(GameObject go, int distanceIndex, int childCount);

    /// <summary>
    /// Receives the ScrollEffectItem of the newly selected child.
    /// </summary>
    public delegate void SelectItemHandler(ScrollEffectItem itemCpt);

    public enum ScrollDirection
    {
        /// <summary> 水平滚动
        /// 
        /// </summary>
        Horizontal = 0,

        /// <summary> 垂直流动
        /// 
        /// </summary>
        Vertical,
    }

    public event SelectItemHandler OnSelectItem;


    /// <summary>
    /// Chooses the axis used for layout, collider sizes, container position and drag limits.
    /// </summary>
    public ScrollDirection Direction = ScrollDirection.Horizontal;

    /// <summary>
    /// Divides the drag limit, so a smaller value allows a longer drag. Example: 5 × 200 / 0.8 =
    /// 1250.
    /// </summary>
    public float AnimateToCenterSpeed = 0.8f;

    /// <summary> 控制球体宽度
    /// 
    /// </summary>
    public float ChildWidth;

    /// <summary> 控制球体高度
    /// 
    /// </summary>
    public float ChildHeight;


    /// <summary> 控制正常最大的上下限（不同item在滚动时有系数影响）
    /// </summary>
    public float MaxScale;


    /// <summary> 默认正常值
    /// 
    /// </summary>
    public float NormalScale;



    /// <summary> 控制移动距离
    /// 
    /// </summary>
    public float distanceFactor;


    /// <summary>
    /// Its width or height divides the drag limit in OnDragMove.
    /// </summary>
    public UICamera UiCamera;

    /// <summary>
    /// Gates only the drag handlers: while false, drag moves are ignored and drag end just
    /// reapplies the current selection.
    /// </summary>
    public bool Enabled = false;

    /// <summary>
    /// Drag limit, recomputed on every drag move; 370 holds only until the first move.
    /// </summary>
    private float _descendDistance = 370f;

    /// <summary>
    /// When false, RefreshChilds leaves sprite depths alone and UpdateControlDepth does nothing.
    /// </summary>
    public bool IsSortSpriteDepth = true;

    private Transform _cacheTransform;
    private int _selectedIndex;
    /// <summary>
    /// Children that carry ScrollEffectItem, in sibling order; a child's position in this list is
    /// its selection index.
    /// </summary>
    private readonly List<ScrollEffectItem> _childList = new List<ScrollEffectItem>();
    /// <summary>
    /// While true, MoveControls ignores swipes and a non-animated SelectControl stops the running
    /// coroutine first.
    /// </summary>
    private bool _playingMovingAnimation = false;
    /// <summary>
    /// Set on drag begin and cleared at drag end, except when the snap-back path returns early.
    /// </summary>
    private bool _isDragged = false;
    /// <summary>
    /// Set on drag begin and cleared by any drag move. If it is still set at drag end, the drag had
    /// no move and the selection is reapplied.
    /// </summary>
    private bool _hitButtons = false;

    /// <summary>
    /// Subtracted from MaxScale for horizontal children one step from the selection.
    /// </summary>
    public float NormalFuncScale;

    public SortSpriteDepth OnSortSpriteDepth = null;

    /// <summary>
    /// Order matters: children must be collected before colliders, RegisterClickEvent sets
    /// ChildWidth, ChildHeight and distanceFactor before scaling uses them, and MakePositionRight
    /// needs ChildWidth.
    /// </summary>
    public void Initialize()
    {
        _cacheTransform = transform;
        RefreshChilds();
        RegisterClickEvent();
        UpdateControlScaling();
        UpdateControlDepth();
        UpdateControlAlpha();
        MakePositionRight();
    }

    /// <summary>
    /// Only direct children with a ScrollEffectItem are kept. When depth sorting is on, their
    /// sprites all start at depth 10000 (horizontal) or 100 (vertical). The selection goes back to
    /// index 0.
    /// </summary>
    public void RefreshChilds()
    {
        _childList.Clear();
        for (var child = 0; child < _cacheTransform.childCount; ++child)
        {
            var childComponent = _cacheTransform.GetChild(child).GetComponent<ScrollEffectItem>();
            if (childComponent == null)
            {
                continue;
            }
            _childList.Add(childComponent);

            if (IsSortSpriteDepth)
            {
                var sprites = childComponent.GetComponentsInChildren<UISprite>();
                foreach (var sprite in sprites)
                {
                    sprite.depth = Direction == ScrollDirection.Horizontal ? 10000 : 100;
                }
            }
        }
        _selectedIndex = 0;
    }

    /// <summary>
    /// Every child gets a 200×250 box collider at its centre, added if missing, and its onClick is
    /// replaced, not added to. ChildWidth or ChildHeight is taken from that box. distanceFactor is
    /// 50 × ChildWidth / 180, doubled when vertical. Example: horizontal gives 50 × 200 / 180 ≈
    /// 55.6; vertical with ChildWidth 180 from the inspector gives 100.
    /// </summary>
    public void RegisterClickEvent()
    {
        foreach (var child in _childList)
        {
            var btn = child.gameObject.GetComponent<BoxCollider>();
            if (btn == null)
            {
                btn = child.gameObject.AddComponent<BoxCollider>();
            }
            btn.center = new Vector3(0, 0, 0);
            btn.size = new Vector3(200, 250, 0);
            UIEventListener.Get(child.gameObject).onClick = OnChildIconClicked;

            if (Direction == ScrollDirection.Horizontal)
            {
                ChildWidth = btn.size.x;
            } else {
                ChildHeight = btn.size.y;
            }
            int type = 1;
            if (Direction == ScrollDirection.Vertical)
            {
                type = 2;
            }
            distanceFactor = 50.0f * ChildWidth / 180f * (float)type;
        }
        // Each call adds these handlers to the static FingerGestures events once more.
        FingerGestures.OnDragBegin += OnDragBegin;
        FingerGestures.OnDragMove += OnDragMove;
        FingerGestures.OnDragEnd += OnDragEnd;
    }

    /// <summary>
    /// A click selects with animation, which starts the AnimationMoving coroutine.
    /// </summary>
    private void OnChildIconClicked(GameObject go)
    {
        SelectControl(go, true);
    }

    /// <summary>
    /// 开关手指划过滚动(不影响主动滚动接口)
    /// </summary>
    public void EnableFingerInput(bool enable)
    {
        {
            // The button selection methods still work while disabled; the next layout refresh puts
            // children back in place.
            Enabled = enable;
            if (Enabled == false && _childList.Count > 0)
            {
                for (var child = 0; child < _childList.Count; ++child)
                {
                    // Resets each child to unit scale and stacks them all at the origin.
                    _childList[child].gameObject.transform.localScale = Vector3.one;
                    _childList[child].gameObject.transform.localPosition = Vector3.zero;
                }
            }
        }
    }

    /// <summary>
    /// Horizontal puts x at baseOffsetX − index × ChildWidth, and vertical puts y at −baseOffsetY +
    /// index × ChildHeight. Example: index 2 with ChildWidth 200 gives x = baseOffsetX − 400.
    /// </summary>
    public void MakePositionRight()
    {
        switch (Direction)
        {
            case ScrollDirection.Horizontal:
                _cacheTransform.localPosition = new Vector3(UITabBox.baseOffsetX - _selectedIndex * ChildWidth, 0f, 0f);
                break;
            case ScrollDirection.Vertical:
                _cacheTransform.localPosition = new Vector3(0f, -UITabBox.baseOffsetY + _selectedIndex * ChildHeight, 0f);
                break;
        }
        
    }

    /// <summary>
    /// Only stores the index; nothing moves until one of the Update methods or MakePositionRight
    /// runs.
    /// </summary>
    public void UpdateSelectedCircle(int selectedIndex)
    {
        _selectedIndex = selectedIndex;
    }

    /// <summary>
    /// Scale comes from the distance band. Distance 0 gets MaxScale. Distance 1 gets MaxScale −
    /// NormalFuncScale (horizontal) or MaxScale − 0.2 (vertical). Distance 2 and beyond get
    /// NormalScale. Each child is then placed at ±distance × distanceFactor on the scroll axis.
    /// </summary>
    public void UpdateControlScaling()
    {
        for (var child = 0; child < _childList.Count; ++child)
        {
            var scale = MaxScale;
            var offset = IndexSubtraction(_selectedIndex, child);
            // Negative offsets are stretched by 1 + distanceFactor / 300 and then truncated to
            // int. Example: with a factor of 55.6 the stretch is about 1.185, so −2 gives 2 and −3
            // gives 3, while +2 stays 2.
            var distence = (int)(Mathf.Abs(offset) * ((offset < 0) ? 1 + distanceFactor / 300 : 1));

            if (distence < 3)
            {
                switch (Direction)
                {
                    case ScrollDirection.Horizontal:
                        if (distence == 0)
                        {
                            scale = MaxScale;
                        }
                        else 
                        if (distence == 1)
                        {
                            scale = MaxScale - NormalFuncScale;
                        }
                        else
                        if (distence == 2)
                        {
                            scale = NormalScale;
                        }
                        break;
                    case ScrollDirection.Vertical:
                        if (distence == 0)
                        {
                            scale = MaxScale;
                        }
                        else 
                        if (distence == 1)
                        {
                            scale = MaxScale - 0.2f;
                        }
                        else
                        if (distence == 2)
                        {
                            scale = NormalScale;
                        }
                        break;
                }
            }
            else
            {
                scale = NormalScale;
            }

            _childList[child].gameObject.transform.localScale = Vector3.one * scale;
            switch (Direction)
            {
                case ScrollDirection.Horizontal:
                    // The position uses the bent distance on the side of the selection that the
                    // child is on.
                    _childList[child].gameObject.transform.localPosition = new Vector3((offset < 0 ? -distence : distence) * distanceFactor, 0f, 0f);
                    break;
                case ScrollDirection.Vertical:
                    _childList[child].gameObject.transform.localPosition = new Vector3(0f, (offset < 0 ? -distence : distence) * distanceFactor, 0f);
                    break;
            }
        }
    }

    /// <summary>
    /// Ignored while the move animation plays; a negative x or y in the direction selects the next
    /// item, anything else the previous one.
    /// </summary>
    private void MoveControls(Vector2 direction)
    {
        if (_playingMovingAnimation)
        {
            return;
        }

        if (direction.x < 0 || direction.y < 0)
        {
            SelectNextItem();
        }
        else
        {
            SelectPreItem();
        }
    }

    /// <summary>
    /// Distance 0 gives depths 13 and 12; any other distance d gives 9 + d and 7 + d, the same in
    /// both directions. Example: d = 2 gives 11 and 9. Sprites with UIAttachPoint set their anchor
    /// and cost point depths, sprites with UIStripEffectLink are skipped, and all others take the
    /// first value. Every UIPanel under the child gets depth 8.
    /// </summary>
    private void DefaultSortSpriteDepth(GameObject go, int distanceIndex, int childCount)
    {
        int anchorX = 0, anchorY = 0;
        switch (Direction)
        {
            case ScrollDirection.Horizontal:
                anchorX = (distanceIndex == 0) ? 13 : (9 + distanceIndex);
                anchorY = (distanceIndex == 0) ? 12 : (7 + distanceIndex);
                break;
            case ScrollDirection.Vertical:
                anchorX = (distanceIndex == 0) ? 13 : (9 + distanceIndex);
                anchorY = (distanceIndex == 0) ? 12 : (7 + distanceIndex);
                break;
        }
        var sprites = go.GetComponentsInChildren<UISprite>();
        if (sprites != null)
        {
            foreach (UISprite sprite in sprites)
            {
                var attachPoint = sprite.GetComponent<UIAttachPoint>();
                if (attachPoint != null)
                {
                    attachPoint.Anchor.depth = anchorX;
                    attachPoint.AttachCostPoint.depth = anchorY;
                }
                //like the equip stars spite UISpriteEffectLink have himself equip stars point, not need to reset the depth;
                else
                {
                    var uiStripEffectLink = sprite.GetComponent<UIStripEffectLink>();
                    if (uiStripEffectLink != null)
                    {
                        continue;
                    }
                    sprite.depth = anchorX;
                }
            }
        }

        var panels = go.GetComponentsInChildren<UIPanel>();
        if (panels != null)
        {
            foreach (var panel in panels)
            {
                panel.depth = 0x8;
            }
        }
    }

    /// <summary>
    /// Uses the custom sorter when set, else the default, and passes each child its two-argument
    /// IndexSubtraction distance from the selection.
    /// </summary>
    public void UpdateControlDepth()
    {
        if (IsSortSpriteDepth == false)
        {
            return;
        }
        var sortDepth = OnSortSpriteDepth ?? new SortSpriteDepth(DefaultSortSpriteDepth);
        for (var child = 0; child < _childList.Count; ++child)
        {
            var distence = IndexSubtraction(_selectedIndex, child);
            sortDepth(_childList[child].gameObject, distence, _childList.Count);
        }
    }

    /// <summary>
    /// Uses the three-argument IndexSubtraction with the child count. A distance over 3 gives 0.7
    /// alpha, otherwise 1.
    /// </summary>
    public void UpdateControlAlpha()
    {
        for (var child = 0; child < _childList.Count; ++child)
        {
            var distence = IndexSubtraction(_selectedIndex, child, _childList.Count);
            var alpah = 1.0f;

            if (distence > 3)
            {
                alpah = 0.7f;
            }
            OnSortSpriteAlpha(_childList[child].gameObject, alpah);
        }
    }

    /// <summary>
    /// Only the first UISprite found in the child, or on the child itself, gets the alpha.
    /// </summary>
    private void OnSortSpriteAlpha(GameObject go, float alpha)
    {
        UISprite bg = go.GetComponentInChildren<UISprite>();
        if (bg != null)
        {
            bg.alpha = alpha;
        }
    }

    /// <summary>
    /// An empty list returns at once. A negative result gets the count added once and is then
    /// reduced modulo the count. Example: 5 children, index 0, offset −1 gives −1, then 4. An
    /// offset of 0 reapplies the layout and raises the event again.
    /// </summary>
    public void ChangeSelectByOffset(int offset)
    {
        if (_childList.Count == 0)
        {
            return;
        }

        _selectedIndex += offset;

        if(_selectedIndex < 0)
        {
            _selectedIndex += _childList.Count;
        }
        _selectedIndex = _selectedIndex % _childList.Count;

        // The event fires before the layout refresh, so handlers see the old scales and positions.
        RaiseSelectItemEvent(_childList[_selectedIndex].gameObject);

        UpdateControlScaling();
        UpdateControlDepth();

        UpdateControlAlpha();
    }

    public void SelectPreItem()
    {
        ChangeSelectByOffset(-1);
    }

    public void SelectNextItem()
    {
        ChangeSelectByOffset(1);
    }

    /// <summary>
    /// Out-of-range indexes are ignored; a valid one is selected with animation.
    /// </summary>
    public void SelectControl(int index)
    {
        if (index < _childList.Count && index >= 0)
        {
            SelectControl(_childList[index].gameObject, true);
        }
    }

    /// <summary>
    /// The index comes from the child's ScrollEffectItem. Without animation, the layout is
    /// refreshed and the event raised at once. With animation, the coroutine is started by its
    /// name.
    /// </summary>
    public void SelectControl(GameObject go, bool hasAnimation)
    {
        _selectedIndex = _childList.IndexOf(go.GetComponent<ScrollEffectItem>());
        if (!hasAnimation)
        {
			if(_playingMovingAnimation)
			{
			    // StopCoroutine with a string stops only coroutines started with the same string,
			    // which is why the coroutine above is started by name.
			    StopCoroutine("AnimationMoving");
			    _playingMovingAnimation = false;
			}
            UpdateControlScaling();
            UpdateControlDepth();

            UpdateControlAlpha();

            RaiseSelectItemEvent(go);

            return;

        }

        StartCoroutine("AnimationMoving");
    }

    /// <summary>
    /// When disabled, the current selection is reapplied. Otherwise a running animation clears the
    /// tap flag, or OnInput runs. A drag with no move still has the flag set, so it reapplies the
    /// selection and returns with _isDragged still true.
    /// </summary>
    private void OnDragEnd(Vector2 fingerPos)
    {
        if (!Enabled)
        {
            ChangeSelectByOffset(0);
            return;
        }

        if (_playingMovingAnimation)
        {
            _hitButtons = false;
        }
        else
        {
            OnInput();
        }

        if (_hitButtons)
        {
            _hitButtons = false;
            ChangeSelectByOffset(0);
            return;
        }
        _isDragged = false;
    }

    /// <summary>
    /// Recomputes the drag limit, clears the tap flag, clamps the delta so the container stays near
    /// the base offset, moves the container by a whole number and refreshes the layout. Example at
    /// x = baseOffsetX with a limit of 1250 and camera width 1000: the bound is ±1.25, so a drag of
    /// +20 moves 1 and −20 moves −1.
    /// </summary>
    private void OnDragMove(Vector2 fingerPos, Vector2 delta)
    {
        if (!Enabled)
            return;

        if (Direction == ScrollDirection.Horizontal)
        {
            _descendDistance = 5 * ChildWidth / AnimateToCenterSpeed;
        } else {
            _descendDistance = 5 * ChildHeight / AnimateToCenterSpeed;
        }

        _hitButtons = false;

        var finalOffset = 0;

        switch (Direction)
        {
            case ScrollDirection.Horizontal:
                {
                    if (delta.x >= 0)
                    {
                        var canDelta = _descendDistance / UiCamera.width + _cacheTransform.localPosition.x - UITabBox.baseOffsetX;
                        canDelta = Mathf.Max(canDelta, 0.0f);
                        // The int cast truncates toward zero, so a delta under one unit, such as
                        // 0.6, moves nothing.
                        finalOffset = (delta.x < canDelta ? (int)delta.x : (int)canDelta);
                    }
                    else
                    {
                        var canDelta = _cacheTransform.localPosition.x - _descendDistance / UiCamera.width - UITabBox.baseOffsetX;
                        canDelta = Mathf.Min(0, canDelta);
                        finalOffset = (delta.x > canDelta ? (int)delta.x : (int)canDelta);
                    }

                    _cacheTransform.localPosition += new Vector3(finalOffset, 0f, 0f);
                    
                    break;
                }
            case ScrollDirection.Vertical:
                {
                    if (delta.y >= 0)
                    {
                        var canDelta = _descendDistance/ UiCamera.height - _cacheTransform.localPosition.y + UITabBox.baseOffsetY;
                        canDelta = Mathf.Max(canDelta, 0.0f);
                        finalOffset = (delta.y < canDelta ? (int)delta.y : (int)canDelta);
                    }
                    else
                    {
                        var canDelta = _cacheTransform.localPosition.y - _descendDistance / UiCamera.height + UITabBox.baseOffsetY;
                        canDelta = Mathf.Min(0, canDelta);
                        finalOffset = (delta.y > canDelta ? (int)delta.y : (int)canDelta);
                    }

                    _cacheTransform.localPosition += new Vector3(0f, finalOffset, 0f);
                    break;
                }
        }

        UpdateControlScaling();
        UpdateControlDepth();

        UpdateControlAlpha();
    }

    /// <summary>
    /// Any later move clears _hitButtons, so a drag that ends without moving counts as a tap at
    /// drag end.
    /// </summary>
    private void OnDragBegin(Vector2 fingerPos, Vector2 startPos)
    {
        _isDragged = true;
        _hitButtons = true;
    }

    /// <summary>
    /// Does nothing without subscribers or for a null object; the handler gets the object's
    /// ScrollEffectItem.
    /// </summary>
    private void RaiseSelectItemEvent(GameObject ctrl)
    {
        if (OnSelectItem == null || ctrl == null)
        {
            return;
        }

        var selItem = ctrl.GetComponent<ScrollEffectItem>();
        OnSelectItem(selItem);
    }
}
