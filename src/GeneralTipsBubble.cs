/*
 * Count badge that shows for positive numbers and hides otherwise, hiding by setting the
 * background sprite's alpha to 0 rather than deactivating anything. The int SetData writes the
 * number into the label either way, while the string overload writes text and always shows the
 * badge.
 */
using UnityEngine;
using NetMsg = Protocol;


public class GeneralTipsBubble : MonoBehaviour
{
    public UILabel NewNumLabel;
    public UISprite Background;
    
    private bool _hasNewTips = false;
    private int _num=0;

    #region mono methods
    private void Awake()
    {
    }
    private void OnDestroy()
    {

    }
    #endregion

    public void SetData(int num)
    {
        // Example: SetData(3) shows "3" at alpha 1; SetData(0) or SetData(-2) still writes the
        // number but sets alpha 0.
        if (num > 0)
        {
            if (NewNumLabel != null)
            {
                NewNumLabel.text = num.ToString();
                _num = num;
            }
            else
            {
                Assets.Scripts.Common.DebugHelper.LogError("NewNumLabel reference is null!");
            }
            _hasNewTips = true;
        }
        else
        {
            if (NewNumLabel != null)
            {
                NewNumLabel.text = num.ToString();
                _num = num;
            }
            _hasNewTips = false;
        }
        SetVisible(_hasNewTips);
    }

    public void SetData(string desc)
    {
        NewNumLabel.text = desc;
        SetVisible(true);
    }

    public void SetVisible(bool isVisible)
    {
        if (Background != null)
            Background.alpha = isVisible ? 1 : 0;
        else
            Assets.Scripts.Common.DebugHelper.LogError("Bubble background reference is null!");
    }
}
