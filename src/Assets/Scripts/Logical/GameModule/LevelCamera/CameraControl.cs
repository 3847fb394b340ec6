/*
 * Pairs a LevelCameraScene with a CameraActionManager and exposes the same add, remove-by-type and
 * remove-by-bit-map calls the manager has, along with Initialize, Uninitialize and Update. Its
 * static WriteCurve and ReadCurve pass an AnimationCurve through a BinaryWriter or a BinaryReader.
 */
using System.IO;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelCamera
{
    public class CameraControl
    {
        private LevelCameraScene _cameraScene;
        private CameraActionManager _actionManager;

        public CameraControl()
        {
        }

        public void Initialize()
        {
        }

        public void Uninitialize()
        {
        }

        /// <summary>
        /// Takes no delta time, while CameraActionManager.Update takes one.
        /// </summary>
        public void Update()
        {
        }

        public void AddCameraAction(ICameraActionData data)
        {
        }

        public void RemoveCameraAction(EnumCameraActionType type)
        {
        }

        public void RemoveCameraActionByBitMap(int bitMap)
        {
        }

        public static void WriteCurve(AnimationCurve curve, BinaryWriter writer)
        {
        }

        public static void ReadCurve(AnimationCurve curve, BinaryReader reader)
        {
        }
    }
}
