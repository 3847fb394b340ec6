using UnityEngine;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameModule.LevelPlayMode.PlayModeRideLevel;
using Assets.Scripts.Logical.GameModule.LevelScene;

#if UNITY_EDITOR
using UnityEditor;
#endif

namespace Assets.Scripts.Logical.GameModule.LevelPlayMode.PlayModeRideLevel
{
    /// <summary>
    /// RideLevel各个数值
    /// </summary>
    [System.Serializable]
    public class RideLevel : ILevelPlayMode
    {
        [System.Serializable]
        public struct CarrierParameter
        {
            public GameObject DragonModel;
            public uint ResId;
        }

	    public CarrierParameter Parameter;

        public GameObject EnterLevelController;

        public string InRideLevelState;
        public delegate void OnRetainRideLevelItem();

        public OnRetainRideLevelItem RetainRideLevelItemDeleg;

        public string OutRideLevelState;

        public LayerMask CameraCullingMask;

        /// <summary>
        /// 光环效果
        /// </summary>
        public ParticleSystem RolePetLinkEffect;


        #region 内部数据
        public StateMachine StateMachine;
        private InRideLevel _inRideLevel;
        private OutRideLevel _outRideLevel;
        private GameObject _rideLevelStateDriver;
        private bool _triggered;
        #endregion

        public void Initialize()
        {
        }

        public void UnInitialize()
        {
        }

        public void Start()
        {
        }

        public void Stop()
        {
        }

        public void Pause()
        {
        }

        public void Resume()
        {
        }

        public bool Triggered { get { return _triggered; } set { _triggered = value; } }


        public void LevelItemTriggered(object param)
        {
        }
    }
}
