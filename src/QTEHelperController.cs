/*
 * A MonoBehaviour holding player and monster Animation components, each paired with an array of
 * clip names. OnQteTriggerActorAnimation takes an int animation id.
 */
using Assets.Scripts.Common;
using UnityEngine;

/// <summary>
/// Qte的辅助Controller，负责在Qte界面就位过程中的动画表现
/// </summary>
public class QTEHelperController : MonoBehaviour {
    public Animation PlayerAnimation;
    public Animation MonsterAnimation;
    public string[] PlayerAnimations;
    public string[] MonsterAnimations;

    protected void OnQteTriggerActorAnimation(int animationId){
    }
}
