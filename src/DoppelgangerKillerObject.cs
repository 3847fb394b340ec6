/*
 * A Unity component for one doppelganger attack object, which holds an attack effect point, a
 * renderer and alpha fade state.
 */
using UnityEngine;

public class DoppelgangerKillerObject : MonoBehaviour
{
    public Transform AttackEffectPoint;
    
    public Renderer ObjecRenderer;
    
    /// <summary>
    /// Alpha starts fully opaque at 1 and the fade time at 0.
    /// </summary>
    private float _alpha = 1;
    
    private float _fadeoutTime = 0;

    private float _initAlpha;
    
    protected void Awake()
    {
    }

    public void StartFadeout(float time, uint doppeNormalAttackHandle)
    {
    }
}
