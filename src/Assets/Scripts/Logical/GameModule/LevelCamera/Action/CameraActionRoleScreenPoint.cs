/*
 * Defines the RoleScreenPoint camera action. CameraActionRoleScreenPointData holds eight optional
 * floats: screen x and y point, up and down y follow displacement, minimum z follow displacement,
 * z displacement, maximum follow speed and smooth time. It also has helpers for merging another
 * instance, filling in unset values, and reading, writing and drawing a nullable float.
 * CameraAction_RoleScreenPoint keeps the data, a LevelCameraScene, a running flag, per-axis follow
 * flags and a local z speed. CameraActionManager holds its default action as this concrete type.
 */
using System;
using System.IO;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelCamera.Action
{
    public class CameraActionRoleScreenPointData : ICameraActionData
    {
        public string GetName()
        {
            return "RoleScreenPoint";
        }

        public EnumCameraActionType GetActionType()
        {
            return EnumCameraActionType.RoleScreenPoint;
        }

        public ICameraAction CreateAction()
        {
            ICameraAction action = new CameraAction_RoleScreenPoint();
            action.SetData(this);
            return action;
        }

        /// <summary>
        /// Every one of the eight settings is a float? that starts null, so a fresh instance has no
        /// value for any of them.
        /// </summary>
        public float? XPoint = null; //float? 可以包含空值的类型
        public float? YPoint = null;

        public float? YUpFollowDisp = null;
        public float? YDownFollowDisp = null;

        public float? ZMinFollowDisp = null;
        public float? ZDisp = null;

        public float? MaxFollowSpeed = null;
        public float? SmoothTime = null;

        //param为不为空的值覆盖自己，为空的值不覆盖自己
        public void CloneFromOther(CameraActionRoleScreenPointData other)
        {
        }

        /// <summary>
        /// Static, with self passed by ref, so it can assign into a field of any instance, as in
        /// CloneNullableFloat(ref XPoint, other.XPoint).
        /// </summary>
        public static void CloneNullableFloat(ref float? self, float? other)
        {
        }

        //将空值变为具体数值
        public void AutoFillAllValue()
        {
        }

        //二进制
        public void Serializ(BinaryWriter writeBuf)
        {
        }

        /// <summary>
        /// Takes the value itself, while ReadNullableFloat takes a ref target so a read can set a
        /// field in place.
        /// </summary>
        private static void WriteNullableFloat(float? val, BinaryWriter writer)
        {
        }

        public void Deserialize(BinaryReader readBuf)
        {
        }

        private static void ReadNullableFloat(ref float? val, BinaryReader reader)
        {
        }

        public void OnInspectorGUI()
        {
        }

        /// <summary>
        /// Takes the field by ref, so an edited value can be written straight back into it.
        /// </summary>
        private void DrawNullableFloatGUI(string name, ref float? val)
        {
        }

        public void OnDrawGizmos(GameObject selfObj, Vector3 labelPos)
        {
        }
    }

    public class CameraAction_RoleScreenPoint : ICameraAction
    {
        public ICameraActionData GetData()
        {
            return _data;
        }

        public bool IsNeedStop()
        {
            return !_isRunning;
        }

        private CameraActionRoleScreenPointData _data;
        private LevelCameraScene _cameraScene;
        private bool _isRunning = false;

        /// <summary>
        /// All three follow flags start false, and _localZSpeed starts at 0.
        /// </summary>
        private bool _isXFollow = false;
        private bool _isYFollow = false;
        private bool _isZFollow = false;
        private float _localZSpeed = 0;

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
