/*
 * Defines the AxisLock camera action as a pair of types. CameraActionAxisLockData holds three
 * per-axis lock flags, has serialize, deserialize, inspector and gizmo hooks, and builds the
 * runtime action. CameraAction_AxisLock keeps that data, a LevelCameraScene from Initialize and a
 * running flag. It reports through IsNeedStop that it needs stopping whenever the flag is false.
 */
using System;
using System.IO;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelCamera.Action
{
    public class CameraActionAxisLockData : ICameraActionData
    {
        /// <summary>
        /// Returns a fixed label; each data class in this family returns its own.
        /// </summary>
        public string GetName()
        {
            return "AxisLock";
        }

        public EnumCameraActionType GetActionType()
        {
            return EnumCameraActionType.AxisLock;
        }

        /// <summary>
        /// Each call builds a fresh action and passes this same data instance to its SetData before
        /// returning it as ICameraAction.
        /// </summary>
        public ICameraAction CreateAction()
        {
            ICameraAction action = new CameraAction_AxisLock();
            action.SetData(this);
            return action;
        }

        /// <summary>
        /// All three lock flags start false.
        /// </summary>
        public bool IsXLock = false;
        public bool IsYLock = false;
        public bool IsZLock = false;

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

    public class CameraAction_AxisLock : ICameraAction
    {
        public ICameraActionData GetData()
        {
            return _data;
        }

        /// <summary>
        /// _isRunning starts false, so a newly built action returns true here until something marks
        /// it running.
        /// </summary>
        public bool IsNeedStop()
        {
            return !_isRunning;
        }

        private bool _isRunning = false;
        private CameraActionAxisLockData _data;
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
