using System.IO;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelCamera.Effect
{
    public class CameraEffectNoisePathData : ICameraActionData
    {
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
