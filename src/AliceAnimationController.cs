/*
 * Holds, in a class deriving from DAnimationController, the fixed string keys that animation code
 * shares: PARAMETER_ constants, NODE_/NODE_GROUP_/SUBNODE_ constants and NAME_ constants. It also
 * declares a struct pairing a node name with an animation name, which ReplaceAnimation takes as a
 * list, and a two-value enum. Whatever reads these keys sees only the string value, not the
 * constant's name, so two constants with equal values cannot be told apart.
 */
using UnityEngine;
using System.Collections.Generic;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Framework.Animation;

public class AliceAnimationController : DAnimationController
{
    /// <summary>
    /// Value type pairing a node name with an animation name, and the element type of the list
    /// ReplaceAnimation takes. default(NodeReplace) has both fields null, and the constructor
    /// stores its arguments unchecked.
    /// </summary>
    public struct NodeReplace
    {
        public string NodeName;
        public string AnimationName;

        public NodeReplace(string nodeName, string animationName)
        {
            this.NodeName = nodeName;
            this.AnimationName = animationName;
        }
    }

    /// <summary>
    /// Numbered by position, so Nothing is 0 and Water is 1; default(MediaType) and any zeroed
    /// field read as Nothing.
    /// </summary>
    public enum MediaType
    {
        Nothing,
        Water
    }

    /// <summary>
    /// The PARAMETER_ values below are all distinct from one another. Editing a value changes the
    /// key every user of that constant refers to, while renaming a constant changes no value.
    /// </summary>
    public const string PARAMETER_VISION_BLOCKED = "visionBlocked";
    public const string PARAMETER_PLAYER_STATE = "playerState";
    public const string PARAMETER_IS_VERTICAL_RUN = "isVerticalRun";
    public const string PARAMETER_RUNNING_ON_ROAD_TYPE = "runningOnRoadType";
    public const string PARAMETER_FOOT_TOUCHED = "footTouched";
    public const string PARAMETER_BODY_TOUCHED = "bodyTouched";
    public const string PARAMETER_VERTICAL_SPEED = "verticalSpeed";
    public const string PARAMETER_FOOT_KICKED_ROAD = "footKickedRoad";
    public const string PARAMETER_BODY_BLOCKED = "bodyBlocked";
    public const string PARAMETER_IS_JUMP_KEY_PRESSED = "isJumpKeyPressed";
    public const string PARAMETER_JUMP_STATE = "jumpState";
    public const string PARAMETER_IS_STEPPED_MONSTER = "isSteppedMonster";
    public const string PARAMETER_IS_EJECT = "isEject";
    public const string PARAMETER_IS_DYING = "isDying";
    public const string PARAMETER_IS_DEATH = "isDeath";
    public const string PARAMETER_IS_REVIVE = "isRevive";
    public const string PARAMETER_DEATH_KEEP_GOING = "isDeathKeepGoing";
    public const string PARAMETER_FRONT_BLOCKED = "frontBlocked";
    public const string PARAMETER_DISTANCE_TO_FOOT_GROUND = "distanceToFootGround";
    public const string PARAMETER_FRONT_TOP_EMPTY = "frontTopEmpty";
    public const string PARAMETER_TOUCH_BAD_ROAD = "touchBadRoad";
    public const string PARAMETER_BONUS_TIME_STAGE = "bonusTimeStage";
    public const string PARAMETER_RIDELEVEL_STAGE = "rideLevelStage";
    public const string PARAMETER_HORIZONTAL_SPEED = "horizontalSpeed";
    public const string PARAMETER_DELTA_TO_HIGHEST_POINT = "deltaToHighestPoint";
    public const string PARAMETER_MEDIA_NAME = "mediaName";
    public const string PARAMETER_CAN_JUMP_IN_MEDIA = "canJumpInMedia";
    /// <summary>
    /// The stored value is "isCommonLevel", which does not match this constant's name; users of
    /// PARAMETER_LEVEL_TYPE get that string.
    /// </summary>
    public const string PARAMETER_LEVEL_TYPE = "isCommonLevel";
    public const string PARAMETER_RIDE_LEVEL_VSPEED = "rideLevelVPeed";
    public const string PARAMETER_IS_REVIVEORGRAB = "reviveOrGrab";
    public const string PARAMETER_CAN_JUMP_N = "canJumpN";
    public const string PARAMETER_THROUGH_STARTING = "throughStarting";
    public const string PARAMETER_NEXT_FIXEDUPDATE_HITROAD = "nextFixedUpdateHitRoad";

    /// <summary>
    /// NODE_ and NODE_GROUP_ values are all distinct from one another. Letter case differs between
    /// them, as in "Runs" and "runFall", and is part of each value.
    /// </summary>
    public const string NODE_RUN_FALL = "runFall";
    public const string NODE_BT_FALL = "btFall";
    public const string NODE_RIDELEVEL_FALL = "rideLevelFall";
    public const string NODE_GROUP_RUNS = "Runs";
    public const string NODE_GROUP_JUMP1 = "Jump1";
    public const string NODE_GROUP_JUMP2 = "Jump2";
    public const string NODE_DOWNEND = "downend";
    public const string NODE_FALL_ON_GROUND = "fallOnGround";
    public const string NODE_EJECT = "eject";
    public const string NODE_GROUP_STICKING_ON_RIGHT_WALL = "stickingOnRightWall";
    public const string NODE_GROUP_STICKING_ON_LEFT_WALL = "stickingOnLeftWall";
    public const string NODE_STICK_JUMP_TO_RIGHT_WALL = "stickJumpToRightWall";
    public const string NODE_STICK_JUMP_TO_LEFT_WALL = "stickJumpToLeftWall";
    public const string NODE_GROUP_PUSH_CORNER = "pushCorner";
    public const string NODE_VERTICAL_JUMP = "VerticalJump";
    public const string NODE_GROUP_STEPPED_MONSTER_JUMP = "steppedMonsterJump";
    public const string NODE_CLIMB_RIGHT_EDGE = "climbRightEdge";
    public const string NODE_DEATH = "death";
    public const string NODE_REVIVE = "revive";
    public const string NODE_GRAB = "grab";
    public const string NODE_BAD_ROAD_FALL = "badRoad";
    public const string NODE_GROUP_JUMP_N = "JumpN";
    public const string NODE_ThROUGH_IDLE = "ThroughIdle";
    public const string NODE_BT_ENTER = "BT_enter";
    public const string NODE_BT_RIDE = "BT_ride";
    public const string NODE_BT_LEAVE = "BT_leave";
    public const string NODE_RIDELEVEL_ENTER = "RideLevel_enter";
    /// <summary>
    /// The two SUBNODE_ constants after this one add "up" and "down" to this value, so
    /// "RideLevel_ride" is a prefix of both.
    /// </summary>
    public const string NODE_GROUP_RIDELEVEL_RIDE = "RideLevel_ride";
    public const string NODE_RIDELEVEL_LEAVE = "RideLevel_leave";
    public const string SUBNODE_RIDELEVEL_RIDEUP = "RideLevel_rideup";
    public const string SUBNODE_RIDELEVEL_RIDEDOWN = "RideLevel_ridedown";
    /// <summary>
    /// The stored value is "fallInHighSpeedMedia", which does not follow the constant's name.
    /// </summary>
    public const string NODE_FALL_TO_SLIP = "fallInHighSpeedMedia";
    /// <summary>
    /// Same value "sliping" as SUBNODE_SLIPING, so wherever the string is what counts, this node
    /// and that subnode are the same key.
    /// </summary>
    public const string NODE_SLIP = "sliping";
    public const string NODE_SLIP_JUMP = "slipJump";
    public const string NODE_FREE = "NodeFree";
    public const string NODE_CATCHING = "hang";
    public const string NODE_HIT = "hit";
    public const string NODE_DEATH_NORMAL = "deathNormal";
    public const string NODE_DEATH_HURT = "deathHurt";

    /// <summary>
    /// SUBNODE_ values here are distinct from one another. Each jump pair has its own separator and
    /// wording ("jump1up", "jump2_up", "jumpN_down"), so each must be written exactly as stored.
    /// </summary>
    public const string SUBNODE_RUN = "run";
    public const string SUBNODE_SPRINT = "sprint";
    public const string SUBNODE_SLIP_FALL = "slipFall";
    public const string SUBNODE_SLIPING = "sliping";
    public const string SUBNODE_SLIP_JUMP = "slipJumpup";
    public const string SUBNODE_SLIP_JUMP_FALL = "slipJumpFall";
    public const string SUBNODE_JUMP1_UP = "jump1up";
    public const string SUBNODE_JUMP1_FALL = "jump1fall";
    public const string SUBNODE_JUMP2_UP = "jump2_up";
    public const string SUBNODE_JUMP2_FALL = "jump2_fall";
    public const string SUBNODE_JUMP_N_UP = "jumpN_up";
    public const string SUBNODE_JUMP_N_FALL = "jumpN_down";
    /// <summary>
    /// NAME_ values repeat. "down" is shared by NAME_DOWN, NAME_BT_LEAVE and NAME_RIDELEVEL_LEAVE,
    /// "btstart" by NAME_BT_ENTER and NAME_RIDELEVEL_ENTER, and "ride01" by NAME_BT_RIDE and
    /// NAME_RIDELEVEL_RIDEUP. Changing one constant's value splits it from the others that share
    /// it.
    /// </summary>
    public const string NAME_DOWN = "down";
    public const string NAME_BT_ENTER = "btstart";
    public const string NAME_BT_RIDE = "ride01";
    public const string NAME_BT_LEAVE = "down";
    public const string NAME_CLIMBING_JUMP = "climbing_jump";
    public const string NAME_RIDELEVEL_ENTER = "btstart";
    public const string NAME_RIDELEVEL_RIDEUP = "ride01";
    public const string NAME_RIDELEVEL_RIDEDOWN = "ride02";
    public const string NAME_RIDELEVEL_LEAVE = "down";

    public AliceAnimationController()
    {
        
    }

    public override void InitializeNodes()
    {
        
    }

    public void ReplaceAnimation(List<NodeReplace> nodeReplaceList)
    {
        
    }
}
