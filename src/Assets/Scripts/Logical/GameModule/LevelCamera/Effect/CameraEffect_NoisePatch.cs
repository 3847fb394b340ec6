/*
 * Defines the NoisePath camera action: CameraEffectNoisePathData holds only a shader name and
 * builds a CameraEffect_NoisePatch that receives that data. Unlike its siblings, the action has no
 * running flag, and IsNeedStop returns false in every case, so it never asks to be stopped.
 */
using System.IO;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelCamera.Effect
{
    public class CameraEffectNoisePathData : ICameraActionData
    {
        public string GetName()
        {
            return "NoisePath";
        }

        public EnumCameraActionType GetActionType()
        {
            return EnumCameraActionType.NoisePath;
        }

        public ICameraAction CreateAction()
        {
            ICameraAction action = new CameraEffect_NoisePatch();
            action.SetData(this);
            return action;
        }

        public string ShaderName;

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

    public class CameraEffect_NoisePatch : ICameraAction
    {
        public ICameraActionData GetData()
        {
            return _data;
        }

        public bool IsNeedStop()
        {
            return false;
        }

        private CameraEffectNoisePathData _data;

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
