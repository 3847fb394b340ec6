/*
 * A Unity component for a thrown fire bomb, with public angle, range and speed settings, an active
 * time, and a static effect handle shared by all bombs.
 */
using UnityEngine;
using Assets.Scripts.Logical.GameModule;

public class FireBomb : MonoBehaviour
{
    private const float BombRangeSpace = 0.05f;

    private const int BombSpriteCount = 4;

    public float BombRandomAngleMin;

    public float BombRandomAngleMax;

    public float BombRangeMin;

    public float BombRangeMax;

    public bool BombRelativeSpeed;

    public float BombInitSpeed;

    public float ActiveTime;

    /// <summary>
    /// Static, so every FireBomb instance reads and writes the same handle.
    /// </summary>
    public static uint BombEffectHandle;

    private float _time;

    private Transform _transform;

    private Rigidbody _rigidbody;

    private uint _collectionID;

    protected void Awake()
    {
        // Runs once when the component wakes, before any Throw call on the instance.
        ComputeBombRange();
    }

    private void ComputeBombRange()
    {
    }

    public void Throw(Vector3 extraSpeed, uint collectionID)
    {
    }

    public void Booom()
    {
    }
}
