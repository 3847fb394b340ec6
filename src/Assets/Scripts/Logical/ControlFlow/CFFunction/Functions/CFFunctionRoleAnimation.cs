/*
 * Plays a named animation on a role at most once per initialization. Initialize stores the data
 * and sets the role's wrap mode from IsLoop right away. Do then starts the clip with
 * PlayMode.StopAll.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Player;
using UnityEngine;

namespace Assets.Scripts.Logical.ControlFlow.CFFunction.Functions
{
    public class CFFunctionRoleAnimationData : CFFunctionData
    {
        public bool IsLoop;
        public float LoopTime;
        public string AniName;
        public Role TargetRole;

        public override void DrawSettingUI()
        {
        }
    }

    public class CFFunctionRoleAnimation : CFFunction
    {
        private CFFunctionRoleAnimationData _data;
        /// <summary>
        /// Set by the first Do and cleared by Initialize, so later Do calls return at once.
        /// </summary>
        private bool _hasDo;

        public override void Initialize(CFFunctionData data)
        {
            base.Initialize(data);
            _hasDo = false;
            _data = (CFFunctionRoleAnimationData)data;
            UpdateAni();
        }

        public override void Uninitialize()
        {
            _data = null;
            base.Uninitialize();
        }

        public override void Do()
        {
            if (_hasDo)
                return;

            _hasDo = true;

            if (_data.TargetRole != null)
            {
                _data.TargetRole.SetAnimationState(_data.AniName, PlayMode.StopAll);
            }
        }

        private void UpdateAni()
        {
            // A null role is allowed. In that case neither the wrap mode nor the clip is touched.
            if (_data.TargetRole == null)
                return;

            _data.TargetRole.Animation.wrapMode = _data.IsLoop ? WrapMode.Loop : WrapMode.Once;
        }
    }
}
