/*
 * MonoBehaviour for one key hint in a QTE input sequence. It shows a jump or other icon with a
 * count label and exposes the key it stands for. It has calls to mark it current, add to its count
 * and finish it, and a show movie that moves between two positions.
 */
using uSequencer;
using UnityEngine;

/// <summary>
/// Q键输入的提示图.
/// </summary>
public class QTESequenceItem : MonoBehaviour
{
    private UILabel _countLabel;
    private UISprite _inputSprite;
    private Transform _mTransform;

    private bool _isJumpIcon = false;
    /// <summary>
    /// _count starts at 1, so a fresh item already counts one input; Key starts at 0.
    /// </summary>
    private int _count = 1;
    public int Key = 0;

    private void Awake()
    {
    }

    private void OnDestroy()
    {
    }

    public void SetInputIcon(bool isJumpIcon, int count)
    {
    }

    /// <summary>
    /// 输入完一个提示.
    /// </summary>
    public void PressFinish()
    {
    }

    /// <summary>
    /// 设置当前输入.
    /// </summary>
    public void CurInput(bool isCur)
    {
    }

    /// <summary>
    /// 输入完成次数加一.
    /// </summary>
    public void PlusCount()
    {
    }

    private void ShowMovie(GameObject go, float during, Vector3 from, Vector3 to)
    {
    }

    /// <summary>
    /// 隐藏UGUI动画.
    /// </summary>
    private void HideMovie()
    {
    }

}
