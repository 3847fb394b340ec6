/*
 * MonoBehaviour that moves an entity along a spline through a list of move nodes, set up by Init
 * with the entity's EntityMoveData and EntityComponent. ChangeMoveByStateChange receives the old
 * state, the message and the new state of the component's machine. Each EntityMoveNode names a
 * State of the same enum in MoveInState. OnReachRoadEnd takes the spline position and distance at
 * the end of a road.
 */
using System.Collections.Generic;
using Assets.Scripts.Logical.GameModule.LevelEntity.Component;
using Assets.Scripts.Logical.GameModule.LevelEntity.EntityMove;
using UnityEngine;

public class EntityMoveComponent : MonoBehaviour
{
    [SerializeField]
    public float InitialDistance;
    private List<EntityMoveNodeData> _moveData;
    private SplineMovementController _moveComponent;
    private int _curMoveIndex;
    private Transform _entityTransform;
    private Rigidbody _rigidbody;
    private EntityComponent _entityCpt;
   
    public List<EntityMoveNode> MoveNodes;

    /// <summary>
    /// 设置气球怪物、飞机怪物、追击怪物
    /// </summary>
    public void Init(EntityMoveData moveData, EntityComponent entityCpt)
    {
    }

    public void UnInit()
    {

    }
    
    /// <summary>
    /// Gives out the list itself, not a copy, so changes the caller makes to it show up in this
    /// component.
    /// </summary>
    public void GetMoveData(out List<EntityMoveNodeData> moveData)
    {
        moveData = _moveData;
    }

    public void SetMoveData(List<EntityMoveNodeData> moveData)
    {

    }

    /// <summary>
    /// 从移动还是重新开始
    /// </summary>
    public void ReStartMoveByOutCtrl()
    {
    }

    public void StopMove()
    {
    }

    /// <summary>
    /// Takes the three parts of a state-machine transition: the state before, the message that
    /// caused it, and the state after.
    /// </summary>
    public void ChangeMoveByStateChange(EntityComponent.State oldState, EntityComponent.Message msg, EntityComponent.State newState)
    {
    }

    /// <summary>
    /// 判断出是气球
    /// </summary>
    private void CheckToStartMove(EntityComponent.State newState)
    {
    }

    private void StartMove()
    {
    }

    /// <summary>
    /// The tf and distance arguments give where on the spline the end was reached.
    /// </summary>
    public void OnReachRoadEnd(float tf, float distance)
    {
       
    }

    void ChangeDirection()
    {
    }

    void CheckNextMove()
    {
       
    }

    void PlayAnimation(string aniName)
    {
    }
}
