/*
 * Fire-ball flight component, set up through public fields: speed on X, acceleration on Y, a
 * ground line, a damage duration, and a bomb object with its own duration. Unity calls Start,
 * Update and OnTriggerEnter on it, and ArriveAtGround is protected.
 */
using UnityEngine;

public class FireBallFlyBehaviour : MonoBehaviour
{
    public float SpeedX;
    public float AccelY;
    public float GroundLine;

    public float DamageLastTime;

    public Object FireBallBomb;
    public float FireBallBombLastTime;


    private bool _arrived;
    private Collider _collider;
    private float _flyTime;
    private Transform _transform;

    protected void Start()
    {
    }

    protected void ArriveAtGround()
    {
    }

    protected void Update()
    {
    }

    protected void OnTriggerEnter(Collider other)
    {
    }
}
