/*
 * Fire-wall component with a Z rotation, a ground line and a start Transform set from outside; it
 * holds a ground-fire GameObject and its Collider, and hooks Unity's Awake, Update, OnEnable,
 * OnDisable and OnDestroy.
 */
using UnityEngine;

public class FireWallBehaviour : MonoBehaviour
{
    public float ZRot;
    public float GroundLine;
    public Transform StartTrans;

    private GameObject _groundFire;
    private float _beforeFireTime;
    private Collider _groundFireCollider;

    protected void Awake()
    {
    }

    protected void Update()
    {
    }

    protected void OnEnable()
    {
    }

    protected void OnDisable()
    {
    }

    protected void OnDestroy()
    {
    }
}
