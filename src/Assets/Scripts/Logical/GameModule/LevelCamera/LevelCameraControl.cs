/*
 * Front end for the level camera. It holds a CameraNode, a NormalCameraModel, a
 * BezierCurveMoveModel slot and a list of ICameraEffect objects. Its Create methods take the
 * inputs of matching effect classes: a fov curve, time-cancel types and total time, a shoot-time
 * curve, per-axis smoothing curves, and shake by curves or by fixed radii. DestroyEffect and
 * SignToDestroyInner take a uint type. Block entities, the follow-position getter and the enable
 * flag also pass through it, with OnControlEnabledChanged as a public callback.
 */
using Assets.Scripts.Logical.GameModule.LevelCamera.Action;
using Assets.Scripts.Logical.GameModule.LevelCamera.Effect;
using Assets.Scripts.Logical.GameModule.LevelCamera.Model;
using UnityEngine;
using System.Collections.Generic;

namespace Assets.Scripts.Logical.GameModule.LevelCamera
{
    public partial class LevelCameraControl
    {
        /// <summary>
        /// Gives the position that the camera follows.
        /// </summary>
        public delegate Vector3 DelegateGetFollowPos();

        public delegate void DelegateControlEnabledChanged(bool isEnable);

        /// <summary>
        /// A public delegate field, not an event, so any caller can overwrite it with = as well as
        /// add with += or invoke it. CameraNode.HandleControlEnableChanged matches its signature.
        /// </summary>
        public DelegateControlEnabledChanged OnControlEnabledChanged;

        private bool _isEnableControl = false;

        private CameraNode _cameraNode;
        private NormalCameraModel _normalModel;
        private BezierCurveMoveModel _bezierCurveMoveModel;

        private List<ICameraEffect> _cameraEffect;

        public Vector3 CameraWorldNodePosArbit { set { } }

        public LevelCameraControl()
        {
        }

        public void Create(GameObject root)
        {
        }

        public void Destroy()
        {
        }

        public void Update(float deltaTime)
        {
        }

        public void SetControlEnable(bool bEnable)
        {
        }

        public void CreateBaseParamEffect(NormalCameraParam baseParam)
        {
        }

        /// <summary>
        /// The second overload spells out the parameter object as eight floats: screen x and y
        /// point, y up and down save lines, z in and out save lines, z displacement and spring
        /// elasticity.
        /// </summary>
        public void CreateBaseParamEffect(float xPoint, float yPoint, float yUpSaveLine, float yDownSaveLine,
            float zInSaveLine, float zOutSaveLine, float zDisp, float springElasticity)
        {
        }

        /// <summary>
        /// The three lock flags line up by axis with CameraActionAxisLockData's IsXLock, IsYLock
        /// and IsZLock, with an origin position added.
        /// </summary>
        public void
            CreateLockFollowEffect(bool lockXFollow, bool lockYFollow, bool lockZFollow, Vector3 originPos)
        {
        }

        /// <summary>
        /// One curve per axis, matching CameraEffectSmoothTimeSet's SetXCurve, SetYCurve and
        /// SetZCurve.
        /// </summary>
        public void CreateSmoothTimeSetEffect(AnimationCurve xCurve, AnimationCurve yCurve, AnimationCurve zCurve)
        {
        }

        /// <summary>
        /// Takes the curve that CameraEffectFov.Create expects; the CameraNode that Create also
        /// needs is the one held in _cameraNode.
        /// </summary>
        public void CreateFovEffect(AnimationCurve curve)
        {
        }

        public void CreateTimeCancelEffect(uint type, float totalTime)
        {
        }

        public void CreateShootTimeEffect(AnimationCurve curve)
        {
        }

        public void SignToDestroyInner(uint type)
        {
        }

        /// <summary>
        /// Like SignToDestroyInner and CreateTimeCancelEffect, it takes a uint rather than the
        /// CameraEffectType enum that effects report.
        /// </summary>
        public void DestroyEffect(uint type)
        {
        }

        /// <summary>
        /// Takes the path and speed curve that BezierCurveMoveModel.Create needs beside its
        /// CameraNode. Only one model fits in _bezierCurveMoveModel at a time.
        /// </summary>
        public void CreateBezierCurveMoveModel(BezierCurvePathRoot pathRoot, AnimationCurve speedCurve)
        {
        }

        public void DestroyBezierCurveMoveModel()
        {
        }

        public void CreateCameraShake(AnimationCurve radiusCurve, AnimationCurve frequencyCurve, float durationTime)
        {
        }

        /// <summary>
        /// The two shake overloads match CameraEffectShake.SetShakeParam one for one: curves with a
        /// duration for its Curve mode, or vertical radius, horizontal radius, frequency and
        /// duration for its ConstantValue mode.
        /// </summary>
        public void CreateCameraShake(float verticalRadius, float horizontalRadius, float frequency, float durationTime)
        {
        }

        //摄像机遮挡
        public void AddCameraBlock(CameraBlockEntity blockEntity)
        {
        }

        /// <summary>
        /// Counterpart of AddCameraBlock; the pair takes the same argument as CameraNode.AddBlock
        /// and RemoveBlock.
        /// </summary>
        public void RemoveCameraBlock(CameraBlockEntity blockEntity)
        {
        }

        public void SetFollowPosGetter(DelegateGetFollowPos posGetterDelegate)
        {
        }
    }
}
