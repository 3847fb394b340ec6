/*
 * A Unity component for a collectible fire sprite, with public speed, amplitude, frequency, angle
 * and range settings. It exposes a write-only collected callback and reacts to enable, disable,
 * trigger entry and becoming invisible.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

public class FireSprite : MonoBehaviour
{
    /// <summary>
    /// A parameterless callback type; the setter below is the only way to assign one from outside.
    /// </summary>
    public delegate void OnCollected();

    public float FireSpriteSpeed;
    
    public float FireSpriteAmplitude;
    
    public float FireSpriteFrequency;

    public float FireSpriteRandomAngleMin;
    
    public float FireSpriteRandomAngleMax;
    
    public float FireSpriteMinRange;
    
    public float FireSpriteMaxRange;

    private Transform _transform;

    private float _time;

    private GameObject _hitEffect;

    private bool _bCatched;

    private CoinAnimationController _aniCtrl;

    private OnCollected _onCollectedDeleg;

    public OnCollected OnCollectedDeleg
    {
        set {}
    }

    protected void Awake()
    {
    }

    public void Reset(Vector3 start)
    {
    }

    protected void OnEnable()
    {
    }

    protected void OnDisable()
    {
    }

    /// <summary>
    /// Unity calls the trigger, enable, disable and visibility methods itself as messages.
    /// </summary>
    protected void OnTriggerEnter(Collider other)
    {
    }

    protected void OnBecameInvisible()
    {
    }
}
