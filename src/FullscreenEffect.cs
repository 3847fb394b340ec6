/*
 * A plain class for full-screen hurt and low-HP effects under a root transform passed to
 * Initialize, with separate Hashtable tween options for each effect and flags tracking playing and
 * low-HP state.
 */
using UnityEngine;
using System.Collections;

public class FullscreenEffect 
{
    private float _hurtDuration;
    private float _hurtAmout;
    private float _lowHpDuration;
    private float _lowHpAmout;
    private Transform _effectRoot;
    private Hashtable TweenOpt;
    private Hashtable HurtTweenOpt;
    private bool _lowHpEffectPlaying;
	
    /// <summary>
    /// Static, so one threshold is shared by all instances and can be set before any exists; it
    /// starts at 0.
    /// </summary>
    public static float LowHpThreshold = 0f;

    private GameObject _hurtObject;
    private bool _hurting;

    private bool _inLowHpState;

    /// <summary>
    /// 无敌道具使用时不播放hurt
    /// </summary>
    private bool _hurtEffectPlaying;

    #region 对外接口

    public void Initialize(Transform effectRoot)
	{

	}

	public void UnInitialize()
	{
        
	}

    private void AlphaChanging(float value)
    {

    }

    /// <summary>
    ///  受伤特效
    /// </summary>
    public void PlayHurtEffect(bool repeat)
    {
		
    }

    /// <summary>
    /// 低血量特效
    /// </summary>
    public void PlayLowHpEffect()
    {
       
    }

    private void LaunchHpAlert()
    {
       
    }

    public void StopLowHpEffect()
    {
       				
    }

	public void StopHurtEffect()
	{

	}
    #endregion
}
