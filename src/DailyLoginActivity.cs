/*
 * Sign-in panel. Initialize finds seven award slots at AwardsTable/Award1 to Award7 and
 * initializes each with its zero-based index. It then finds the Plus label under QQVipUplevel and
 * the get button, whose click passes this panel to GetAwardBtnDeleg. Initialize must run before
 * SetQqMemberPlus, because that method dereferences the label Initialize sets.
 */
using UnityEngine;
using Assets.Scripts.Logical.Activity;
using Protocol;

/// <summary>
/// 签到面板数据填充
/// </summary>
public class DailyLoginActivity : MonoBehaviour
{
    public delegate void OnGetAwardBtnClick(DailyLoginActivity panel);
    public OnGetAwardBtnClick GetAwardBtnDeleg;

    // 排在一排的7个签到奖励
    private DailyAwardsSlot[] _awardsSlots;
    private UIButtonWidget _getButton;
    private UILabel _qQMemberLabel;
    private GameObject _qQMenberRoot;

    public void Initialize()
    {
        // The array length fixes the slot count. Child names are 1-based while indexes are
        // 0-based; for example, i = 0 reads Award1.
        _awardsSlots = new DailyAwardsSlot[7];
        for (int i = 0; i < _awardsSlots.Length; ++i)
        {
            GameObject go = gameObject.transform.Find("AwardsTable/Award" + (i + 1)).gameObject;
            // GetComponent returns null if that child has no DailyAwardsSlot, and the Initialize
            // call then throws.
            _awardsSlots[i] = go.GetComponent<DailyAwardsSlot>();
            _awardsSlots[i].Initialize(i);
        }

        _qQMenberRoot = transform.Find("QQVipUplevel").gameObject;
        _qQMemberLabel = _qQMenberRoot.transform.Find("Plus").GetComponent<UILabel>();
        _getButton = transform.Find("GetBtn").GetComponent<UIButtonWidget>();
        UIEventListener.Get(_getButton.gameObject).onClick = HandleGetBtnClick;
    }

    void OnDestroy()
    {

    }

    public void SetQqMemberPlus(int plus)
    {
        // Shows an integer percentage; for example, plus = 15 displays +15%.
        _qQMemberLabel.text = string.Format("+{0}%", plus);
    }

    private void HandleGetBtnClick(GameObject go)
    {
        // The click is ignored when no handler is set.
        if (GetAwardBtnDeleg != null)
        {
            GetAwardBtnDeleg(this);
        }
    }

    /// <summary>
    /// UI显示入口
    /// </summary>
    public void Show()
    {
    }
}
