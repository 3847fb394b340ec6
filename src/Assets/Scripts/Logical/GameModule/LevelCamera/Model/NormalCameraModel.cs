/*
 * Holds the settings and follow state of a level camera that tracks a target separately on the X,
 * Y and Z axes. Each axis has its own follow step of type UpdateAxisPosFollow, its own lock flag
 * and an optional forced smoothing time in ForceSmoothTimeSet. The Y axis has a state machine
 * typed by ECameraFollowState and ECameraStateTransion, while the Z machine is keyed by plain
 * ints, and the transitions are also held as int constants of that key type. Parameters are kept
 * per instance in _curParam, next to a static NormalParam that every instance sees.
 */
using Assets.Scripts.Common;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelCamera.Model
{
    public class NormalCameraModel
    {
        /// <summary>
        /// CameraFollowStateCount comes after the three real states, so its value, 3, equals their
        /// count.
        /// </summary>
        private enum ECameraFollowState
        {
            Stay,
            Follow,
            SpeedFollow,
            CameraFollowStateCount
        }

        private enum ECameraStateTransion
        {
            BackToBasePos,
            LowerByBaseLine,
            OutOfSafeArea,
            GroundUpperByBuffLine,
            JumpWithoutWall
        }

        /// <summary>
        /// A struct, so SetForceSmoothTimeSet receives a copy, and later changes to the caller's
        /// value do not reach the model.
        /// </summary>
        public struct ForceSmoothTimeSet
        {
            public bool IsXForceSmoothTime;
            public float XSmoothTime;

            public bool IsYForceSmoothTime;
            public float YSmoothTime;

            public bool IsZForceSmoothTime;
            public float ZSmoothTime;
        }

        public const float NormalZDisp = 13f;

        /// <summary>
        /// The same transitions as int, the key type of the Z follow machine: BackToBasePos is 0,
        /// counting up to JumpWithoutWall at 4.
        /// </summary>
        private const int EnumBackToBasePos = (int)ECameraStateTransion.BackToBasePos;
        private const int EnumLowerByBaseLine = (int)ECameraStateTransion.LowerByBaseLine;
        private const int EnumOutOfSafeArea = (int)ECameraStateTransion.OutOfSafeArea;
        private const int EnumGroundUpperByBuffLine = (int)ECameraStateTransion.GroundUpperByBuffLine;
        private const int EnumJumpWithoutWall = (int) ECameraStateTransion.JumpWithoutWall;
        private ForceSmoothTimeSet _forceSmoothTimeSet;
        /// <summary>
        /// Static, so one NormalCameraParam is shared by every instance, while _curParam belongs to
        /// each model.
        /// </summary>
        public static NormalCameraParam NormalParam;

        private NormalCameraParam _curParam;
        private bool _firstUpdate;
        /// <summary>
        /// SetLock takes one flag per axis in this same X, Y, Z order, plus an origin position.
        /// </summary>
        private bool _lockXFollow;
        private bool _lockYFollow;
        private bool _lockZFollow;

        /// <summary>
        /// Shape of a per-axis follow step: currentPos and curSpeed are ref parameters, so one call
        /// can advance both of the caller's variables.
        /// </summary>
        private delegate bool UpdateAxisPosFollow(float deltaTime, float followTargetPos, float playerSpeed, ref float currentPos,
            ref float curSpeed, float smoothTime);


        private CameraNode _cameraNode;
        private bool _isNormalJump;

        /// <summary>
        /// readonly, so this machine object cannot be swapped for another after construction.
        /// </summary>
        private readonly
            FiniteStateMachine<ECameraFollowState, ECameraStateTransion> _yFollowFsm;

        private readonly FiniteStateMachine<int, int> _zFollowFsm;

        /// <summary>
        /// One step per axis; because they are delegates, each axis can be given a different follow
        /// calculation.
        /// </summary>
        private UpdateAxisPosFollow _xFollowCalc;
        private UpdateAxisPosFollow _yFollowCalc;
        private UpdateAxisPosFollow _zFollowCalc;

        public void Create(CameraNode cameraNode, LevelCameraControl levelCameraControl)
        {
        }

        public void Destroy()
        {
        }

        public void SetFollowTargetPosGetter(LevelCameraControl.DelegateGetFollowPos followTargetPosGetter)
        {
        }
        public void InitFSM()
        {
        }

        /// <summary>
        /// Two overloads: this one takes the base values one by one, the next one takes a whole
        /// NormalCameraParam.
        /// </summary>
        public void SetBaseParam(float xPoint, float yPoint, float yUpSaveLine, float yDownSaveLine, float zInSaveLine,
            float zOutSaveLine, float zDisp, float springElasticity)
        {
        }

        public void SetBaseParam(NormalCameraParam param)
        {
        }

        public void SetForceSmoothTimeSet(ForceSmoothTimeSet set)
        {
        }

        public void ResetBaseParam()
        {
        }

        public void ResetFollowStatus()
        {
        }

        public void SetLock(bool lockXFollow, bool lockYFollow, bool lockZFollow, Vector3 originPos)
        {
        }

        /// <summary>
        /// Z and Y transition handlers, each taking an object user data argument, the same form the
        /// entity components use for their handlers.
        /// </summary>
        private void ZSpeedFollow2Follow(object userdata)
        {
        }

        private void ZFollow2SpeedFollow(object userdata)
        {
        }

        private void YStay2Follow(object userdata)
        {
        }

        private void YFollow2Stay(object userdata)
        {
        }

        public void Update(float deltaTime)
        {
        }

        private void NormallizeEular360To180(ref float eular)
        {
        }

        public void UpdateOutOfControl()
        {
        }

        private void UpdateClearLocalNodeRotate()
        {
        }

        private void UpdateClearLocalNodeOffset()
        {
        }

        public void UpdateLocalNodeZDisp(float deltaTime)
        {
        }

        private void UpdatePlayerScreenPos(float deltaTime)
        {
        }

        private void WorldNodeFollowUpdate(float deltaTime)
        {
        }
    }
}
