/*
 * Describes how a level entity moves along a path. EntityMoveData holds an initial distance and a
 * list of node settings, each giving move state, speed, direction, distance control, end
 * behaviour, animations, orientation matching, start rotation and start delay.
 * ReachRoadEndBehavior numbers the end choices from 0 to 3.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelEntity.EntityMove
{
    public enum ReachRoadEndBehavior
    {
        Stand = 0,//到终点后站立
        Return = 1,//到终点后返回
        Back = 2,//到终点后消失
        Loop = 3,//到终点后从起点重新开始
    }

    public struct EntityMoveNodeData
    {
        public EntityComponent.State MoveInState;
        public float Speed;//100% = 25 m/s
        public SplineMovementController.Direction MoveDirection;
        public float DistanceCtrl;//0 = never stop, 100% = 5m
        public ReachRoadEndBehavior ReachEndBehavior;//0 to 100%,0 = stand, 1 = turn around, 2 = fly off-screen, 3 = loop
        public string MoveAnimation;
        public string ReachEndAnimation;
        public bool MatchCurvOrientation;//0 = No, 1 = Yes
        public byte RotateInStart;
        public float StartMoveDelay;
    }

    public struct EntityMoveData
    {
        public float InitialDistance;
        public List<EntityMoveNodeData> MoveData; 
    }
}
