/*
 * Defines the ShootTime camera action: CameraEffectShootTimeData holds a duration and a curve and
 * builds a CameraEffect_ShootTime that receives this data. The action keeps the data, a running
 * flag and a recorded start time, and asks to stop while not running.
 */
using System.IO;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelCamera.Effect
{
    public class CameraEffectShootTimeData : ICameraActionData
    {
        public string GetName()
        {
            return "ShootTime";
        }

        public EnumCameraActionType GetActionType()
        {
            return EnumCameraActionType.ShootTime;
        }

        public ICameraAction CreateAction()
        {
            ICameraAction action = new CameraEffect_ShootTime();
            action.SetData(this);
            return action;
        }

        /// <summary>
        /// The data carries a duration beside the curve, whereas
        /// LevelCameraControl.CreateShootTimeEffect and CameraEffectShootTime.Create take the curve
        /// alone.
        /// </summary>
        public float DurationTime;

        public AnimationCurve Curve;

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

    public class CameraEffect_ShootTime : ICameraAction
    {
        public ICameraActionData GetData()
        {
            return _data;
        }

        public bool IsNeedStop()
        {
            return !_isRuning;
        }

        private CameraEffectShootTimeData _data;

        private bool _isRuning = false;

        private float _startTime; //记录开始时间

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
