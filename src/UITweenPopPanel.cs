/*
 * A Unity component that pops a panel in and out with one of five tween styles, chosen separately
 * for show and hide, in a direction from PopupDirection. Completion is reported through two
 * events, and a static flag is shared by every instance.
 */
using UnityEngine;

public class UITweenPopPanel : MonoBehaviour
{
	public enum PopupDirection
	{
		PopupDirection_Up,
		PopupDirection_Down,
		PopupDirection_Left,
		PopupDirection_Right,
		PopupDirection_Center
	}
	public enum PopupTween
	{
		/// <summary>
		/// Each PopupTween value has a like-named Do...Tween method taking isShow; DoMoveCrossTween
		/// is public, the other four private.
		/// </summary>
		MoveTween,
		ScaleUpMoveTween,
		ScaleDownTween,
		RollOverTween,
		MoveCrossTween
	}

    public delegate void OnShowComplete();
	/// <summary>
	/// ShowCompleteDeleg passes nothing, while HideCompleteDeleg passes the panel itself, so one
	/// handler attached to several panels can tell which one finished hiding.
	/// </summary>
	public event OnShowComplete ShowCompleteDeleg;
    public delegate void OnHideComplete(UITweenPopPanel popPanel);
	public event OnHideComplete HideCompleteDeleg;

	public bool IsIgnoreTimeScale = false;
	/// <summary>
	/// Static, so setting it applies to every UITweenPopPanel at once.
	/// </summary>
	public static bool StopUiAnimation = false;
	/// <summary>
	/// The side of the screen the panel sits on when shown.
	/// </summary>
	public enum E_ELEMENTPOSITION
	{
		TOP,
		BOTTOM
	}
	public E_ELEMENTPOSITION m_uElementPos = E_ELEMENTPOSITION.TOP;
	public PopupDirection Direction = PopupDirection.PopupDirection_Center;
	/// <summary>
	/// The defaults pair a scale-up-and-move show with a scale-down hide, with ShowDuring and
	/// HideDuring both 0.15.
	/// </summary>
	public PopupTween ShowTweenFun =  PopupTween.ScaleUpMoveTween;
	public PopupTween HideTweenFun =  PopupTween.ScaleDownTween;
	public bool UseEditorOffsetPos = true;
	public Camera UiCamera;
	public float ShowDuring = 0.15f;
	public float HideDuring = 0.15f;
	private Transform _mTransform;
	/// <summary>
	/// float.MaxValue is the largest finite float, so any finite time compares below it.
	/// </summary>
	private float _eventTime = float.MaxValue;
	private UITweener.DuringTweenTimeDeleg _timeEvent;

	void Awake()
	{

	}

	public void Show()
	{

	}

	public void Hide()
	{

	}

	/// <summary>
	/// Shows the panel popping from its element position: a bottom panel comes up, a top one down.
	/// </summary>
	public void PlayForward()
	{
		// Any value other than BOTTOM, including TOP or an out-of-range cast, yields Down. The
		// result overwrites the public Direction field, so it replaces any Inspector value and
		// stays in place after this call.
		Direction = m_uElementPos == E_ELEMENTPOSITION.BOTTOM ? PopupDirection.PopupDirection_Up : PopupDirection.PopupDirection_Down;
		Show();
	}

	private void DoScaleDownTween(bool isShow)
	{

	}

	private void DoScaleUpMoveTween(bool isShow)
	{

	}

	private void DoMoveTween(bool isShow)
	{

	}

	private void HandHideTimeEvent(float time)
	{

	}

	public void AddHideTimeListener(float eventTime, UITweener.DuringTweenTimeDeleg timeEvent)
	{

	}
		
	private void DoRollOverTween(bool isShow)
	{

	}

	public void DoMoveCrossTween(bool isShow)
	{

	}

	private void ShowTweenComplete(UITweener tweener)
	{

	}

	private void HideTweenComplete(UITweener tweener)
	{
	
	}
}
