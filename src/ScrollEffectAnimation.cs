using System.Collections;
using UnityEngine;

/// <summary>
/// The moving half of the carousel: index distances, the drag release and the slide to the selection.
/// </summary>
public partial class ScrollEffect
{
    /// <summary>
    /// Signed offset of a child from the selection.
    /// </summary>
    private int IndexSubtraction(int selectedIndex, int index)
    {
        return index - selectedIndex;
    }

    /// <summary>
    /// Distance of a child from the selection going round the carousel the short way.
    /// </summary>
    private int IndexSubtraction(int selectedIndex, int index, int count)
    {
        var distance = Mathf.Abs(index - selectedIndex);
        return Mathf.Min(distance, count - distance);
    }

    /// <summary>
    /// Where the strip rests with the current selection, as MakePositionRight places it.
    /// </summary>
    private Vector3 RestPosition()
    {
        return Direction == ScrollDirection.Horizontal
            ? new Vector3(UITabBox.baseOffsetX - _selectedIndex * ChildWidth, 0f, 0f)
            : new Vector3(0f, -UITabBox.baseOffsetY + _selectedIndex * ChildHeight, 0f);
    }

    /// <summary>
    /// A released drag steps the selection the way the strip was pulled, then the strip snaps back.
    /// </summary>
    private void OnInput()
    {
        var offset = _cacheTransform.localPosition - RestPosition();
        if (offset.x != 0 || offset.y != 0)
        {
            MoveControls(new Vector2(offset.x, offset.y));
        }
        MakePositionRight();
    }

    /// <summary>
    /// Slides the strip to the selected child, then lays the children out and raises the selection.
    /// </summary>
    private IEnumerator AnimationMoving()
    {
        _playingMovingAnimation = true;
        _selectedIndex = (_selectedIndex % _childList.Count + _childList.Count) % _childList.Count;
        var target = RestPosition();
        var left = target - _cacheTransform.localPosition;
        while (Vector3.Dot(left, left) > 1f)
        {
            _cacheTransform.localPosition += left * AnimateToCenterSpeed;
            left = target - _cacheTransform.localPosition;
            yield return null;
        }
        _cacheTransform.localPosition = target;
        _playingMovingAnimation = false;
        ChangeSelectByOffset(0);
    }
}
