/*
 * Defines the Fov camera action in the ICameraAction family, separate from the CameraEffectFov
 * effect class. CameraEffectFOVData carries one FOVCurve and builds a CameraEffect_FOV that
 * receives this data through SetData. The action keeps its LevelCameraScene, a running flag, a
 * saved old field of view and a run time, and asks to stop whenever it is not running.
 */
using System.IO;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelCamera.Effect
{
    public class CameraEffectFOVData : ICameraActionData
    {
        public string GetName()
        {
            return "Fov";
        }

        public EnumCameraActionType GetActionType()
        {
            return EnumCameraActionType.Fov;
        }

        public ICameraAction CreateAction()
        {
            ICameraAction action = new CameraEffect_FOV();
            action.SetData(this);
            return action;
        }

        /// <summary>
        /// Null until assigned; no initializer creates a curve.
        /// </summary>
        public AnimationCurve FOVCurve;

        public void Serializ(BinaryWriter writeBuf)
        {
        }

        public void Deserialize(BinaryReader readBuf)
        {
        }

        public void OnInspectorGUI()
        {
        }

        public void OnDrawGizmos(GameObject selfObj, Vector3 labelPos)
        {
        }
    }

    public class CameraEffect_FOV : ICameraAction
    {
        public ICameraActionData GetData()
        {
            return _data;
        }

        public bool IsNeedStop()
        {
            return !_isRunning;
        }

        private bool _isRunning = false;
        private LevelCameraScene _cameraScene = null;
        private CameraEffectFOVData _data;

        /// <summary>
        /// Field initializers fix both values before any method runs: -1 for the saved field of
        /// view and 0 for the elapsed time.
        /// </summary>
        private float _oldFov = -1.0f;
        private float _runTime = 0.0f;

        public void Initialize(LevelCameraScene cameraScene)
        {
        }

        public void Uninitialize()
        {
        }

        public void SetData(ICameraActionData data)
        {
        }

        public void Start()
        {
        }

        public void Stop()
        {
        }

        public void Update(float deltaTime)
        {
        }
    }
}
