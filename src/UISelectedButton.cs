/*
 * Two-sided toggle button. Each click flips between left and right, then either slides the
 * Checkmark or swaps which icons, backgrounds and labels are active, and finally reports the new
 * side through SelectedChange. Awake sets Width to half of the object's BoxCollider width and
 * registers the click, so the object needs a BoxCollider. SetSelectedLeft only stores the flag,
 * and the visuals follow on the next click, which flips it.
 */
using UnityEngine;

public class UISelectedButton : MonoBehaviour
{

    /// <summary>
    /// Receives true when the left side is now selected.
    /// </summary>
    public delegate void OnSelecetdChange(bool leftSelected);

    public OnSelecetdChange SelectedChange;

    /// <summary>
    /// 当前按钮一半的宽度
    /// </summary>
    public float Width = 0;

    /// <summary>
    /// 当前是否是滑动ui
    /// </summary>
    public bool IsSlide = false;

    /// <summary>
    /// 滑动背板选中
    /// </summary>
    public UISprite Checkmark;

    /// <summary>
    /// 左边只选中图片
    /// </summary>
    public UISprite LeftIcon;

    /// <summary>
    /// 右边只选中图片
    /// </summary>
    public UISprite RightIcon;

    /// <summary>
    /// 左边选中背景
    /// </summary>
    public UISprite BackgroundLeft;

    /// <summary>
    /// 右边选中背景
    /// </summary>
    public UISprite BackgroundRight;

    /// <summary>
    /// 左边文字
    /// </summary>
    public UISprite LeftLabel;

    /// <summary>
    /// 右边文字
    /// </summary>
    public UISprite RightLabel;


    private Transform _checkmarkTransform;
    private float _checkWidth;
    private bool _isSelectLeft;

    public bool IsSelectLeft { get { return _isSelectLeft; } private set { _isSelectLeft = value; } }

    void Awake()
    {
        Width = GetComponent<BoxCollider>().size.x / 2;
        // Assignment replaces any onClick handler already registered on this object.
        UIEventListener.Get(gameObject).onClick = HandleSelectedButton;

    }

    /// <summary>
    /// The flag flips first, the visuals follow from the new value, and the callback runs last.
    /// </summary>
    private void HandleSelectedButton(GameObject go)
    {
        _isSelectLeft = !_isSelectLeft;
        if (IsSlide)
        {
            SliderSelected();
        }
        else
        {
            ChangeSelected();
        }
        if (SelectedChange != null)
            SelectedChange(_isSelectLeft);
    }


    /// <summary>
    /// 设置默认选中
    /// </summary>
    public void SetSelectedLeft(bool isSelectLeft)
    {
        _isSelectLeft = isSelectLeft;
    }
    /// <summary>
    /// 滑动选中
    /// </summary>
    private void SliderSelected()
    {
        // Left puts the checkmark at x 0 and right at x Width, keeping y and setting z to 0.
        if (_isSelectLeft == true)
        {
            Checkmark.transform.localPosition = new Vector3(0, Checkmark.transform.localPosition.y, 0);
        }
        else
        {
            Checkmark.transform.localPosition = new Vector3(Width, Checkmark.transform.localPosition.y, 0);
        }
    }

    /// <summary>
    /// When left is selected, the left icon and label are hidden and the left background shown,
    /// while the right icon and label are shown and the right background hidden; right selection
    /// reverses all six.
    /// </summary>
    private void ChangeSelected()
    {
        LeftIcon.gameObject.SetActive(!_isSelectLeft);
        BackgroundLeft.gameObject.SetActive(_isSelectLeft);
        LeftLabel.gameObject.SetActive( !_isSelectLeft);

        RightIcon.gameObject.SetActive(_isSelectLeft);
        BackgroundRight.gameObject.SetActive(!_isSelectLeft);
        RightLabel.gameObject.SetActive(_isSelectLeft);
    }
}
