/*
 * A Unity component for a skill button with cooldown: a grey cooldown sprite, a public
 * UIButtonWidget, a position tween and a delegate raised on cooldown end. CoolDowned and isEnable
 * both start true.
 */
using UnityEngine;

public class GameXSkillButton : MonoBehaviour
{
    public delegate void OnRushCoolDownFinish();

    public OnRushCoolDownFinish CoolDownFinishDeleg;

    private UISprite _coolDownSprite;

    private UISprite _cdButton; //变灰按钮

    public UIButtonWidget SkillButton; //冲刺按钮

    public  bool                 CoolDowned = true;
    private float                _coolDownTime;
    private TweenPosition        tweenPos;

    public bool isEnable = true;//开关

    // Use this for initialization
    void Start ()
    {

	}

    void OnDisable()
    {

    }
    /// <summary>
    /// StartCoolDown has two overloads, one with no argument and one taking a float cool time,
    /// alongside the public coolTime field.
    /// </summary>
    public void StartCoolDown()
    {

    }

    private float realtimeSinceStartup;
    public float coolTime;
	public void StartCoolDown(float mCoolTime)
	{

	}

    private void CoolDownCounting()
    {

    }

    private void HandlePlayCoolDownTween()
    {

    }
    
    private void PlayCoolDownTween ( UITweener tween )
    {

    }
}
