/*
 * Defines the CurveMove camera action: CameraActionCurveMoveData carries no fields of its own, and
 * its CreateAction builds a new CameraAction_CurveMove and hands it this data through SetData. The
 * action keeps only the data and a running flag, and asks to stop while that flag is false.
 */
using System;
using System.IO;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelCamera.Action
{
    public class CameraActionCurveMoveData : ICameraActionData
    {
        public string GetName()
        {
            return "CurveMove";
        }

        public EnumCameraActionType GetActionType()
        {
            return EnumCameraActionType.CurveMove;
        }

        public ICameraAction CreateAction()
        {
            ICameraAction action = new CameraAction_CurveMove();
            action.SetData(this);
            return action;
        }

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

    public class CameraAction_CurveMove : ICameraAction
    {
        public ICameraActionData GetData()
        {
            return _data;
        }

        public bool IsNeedStop()
        {
            return !_isRunning;
        }

        /// <summary>
        /// Unlike the AxisLock and Rotate actions, this one has no LevelCameraScene field, although
        /// Initialize still receives one.
        /// </summary>
        private CameraActionCurveMoveData _data;
        private bool _isRunning = false;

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
