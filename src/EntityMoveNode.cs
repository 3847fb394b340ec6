/*
 * Inspector-edited settings for one leg of an entity's movement: the component state it applies
 * in, speed, direction, a distance, what to do at the road end, animations for moving and for
 * reaching the end, whether to match the curve's orientation, a start rotation and a start delay.
 */
using Assets.Scripts.Logical.GameModule.LevelEntity.Component;
using Assets.Scripts.Logical.GameModule.LevelEntity.EntityMove;
using UnityEngine;

public class EntityMoveNode : MonoBehaviour
{
    [SerializeField]
    public EntityComponent.State MoveInState;

    [SerializeField]
    public float Speed;

    [SerializeField]
    public SplineMovementController.Direction MoveDirection;

    [SerializeField]
    public float DistanceCtrl;

    [SerializeField]
    public ReachRoadEndBehavior ReachEndBehavior;

    [SerializeField]
    public string MoveAnimation;

    [SerializeField]
    public string ReachEndAnimation;

    [SerializeField]
    public bool MatchCurvOrientation;

    /// <summary>
    /// A byte, so it holds only 0 to 255.
    /// </summary>
    [SerializeField]
    public byte RotateInStart;

    [SerializeField]
    public float StartMoveDelay;
}
