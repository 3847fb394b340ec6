/*
 * A Unity component that uses animation names and effect objects set in the Inspector for the hall
 * role, and keeps uint effect handles and the gesture root transform.
 */
using System;
using UnityEngine;
using Assets.Scripts.GameSystem;

/// <summary>
/// Description: 大厅剑豪动作特效控制类，
/// 支持配置：
/// 1、动作播放后在gesture_root下产生的特效
/// </summary>
public class HallRoleAnimationEffect : MonoBehaviour
{
    public string[] EffectAnimations;
    public UnityEngine.Object[] Effects;
    
    private uint[] _effectHandles;
    private Transform _gestureRoot;

    protected void Awake()
    {
    }

    public void OnAnimationPlaying(string playingAnimation)
    {
    }

    protected void OnDestroy()
    {
    }
}
