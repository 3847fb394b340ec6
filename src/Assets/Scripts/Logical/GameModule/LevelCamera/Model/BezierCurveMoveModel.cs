/*
 * Holds what a camera path move needs: Create takes the CameraNode, a Bezier path root and a speed
 * curve, and the model keeps an elapsed run time and a distance value.
 */
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelCamera.Model
{
    public class BezierCurveMoveModel
    {
        private CameraNode _cameraNode;

        private BezierCurvePathRoot _bezierCurvePath;

        private AnimationCurve _speedCurve;

        private float _runTime;
        private float _runDistance;

        public BezierCurveMoveModel()
        {
        }

        public void Create(CameraNode cameraNode, BezierCurvePathRoot bezierCurvePath, AnimationCurve speedCurve)
        {
        }

        public void Destroy()
        {
        }
    }
}
