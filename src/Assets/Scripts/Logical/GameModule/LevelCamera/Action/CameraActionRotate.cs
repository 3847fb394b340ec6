/*
 * Defines the Rotate camera action. CameraActionRotateData picks a RotateType, either the role's
 * facing or the path direction, and builds a CameraAction_Rotate that receives this data through
 * SetData. The action keeps the data, a LevelCameraScene and a running flag, and reports that it
 * needs stopping while not running.
 */
using System;
using System.IO;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelCamera.Action
{
    public class CameraActionRotateData : ICameraActionData
    {
        public string GetName()
        {
            return "Rotate";
        }

        public EnumCameraActionType GetActionType()
        {
            return EnumCameraActionType.Rotate;
        }

        public ICameraAction CreateAction()
        {
            ICameraAction action = new CameraAction_Rotate();
            action.SetData(this);
            return action;
        }

        public enum RotateType
        {
            TargetRole, //角色朝向
            TargetRoad //路径方向
        }

        /// <summary>
        /// Defaults to TargetRole, the enum's first member.
        /// </summary>
        public RotateType Type = RotateType.TargetRole;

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

    public class CameraAction_Rotate : ICameraAction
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
        private CameraActionRotateData _data;
        private LevelCameraScene _cameraScene;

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
