/*
 * Defines the Shake camera action. CameraEffectShakeData carries a radius curve, a frequency curve
 * and a duration, the same three inputs in the same types as the curve overload of
 * LevelCameraControl.CreateCameraShake and CameraEffectShake.SetShakeParam. CreateAction builds a
 * CameraEffect_Shake and hands it this data. The action tracks a running flag, a run time and a
 * cooldown to the next shake step, and asks to stop when not running.
 */
using System.IO;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelCamera.Effect
{
    public class CameraEffectShakeData : ICameraActionData
    {
        public string GetName()
        {
            return "Shake";
        }

        public EnumCameraActionType GetActionType()
        {
            return EnumCameraActionType.Shake;
        }

        public ICameraAction CreateAction()
        {
            ICameraAction action = new CameraEffect_Shake();
            action.SetData(this);
            return action;
        }

        public AnimationCurve ShakeRadiusCurve;

        public AnimationCurve ShakeFrequencyCurve;

        public float DurationTime;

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

    public class CameraEffect_Shake : ICameraAction
    {
        public ICameraActionData GetData()
        {
            return _data;
        }

        public bool IsNeedStop()
        {
            return !_isRuning;
        }

        private CameraEffectShakeData _data;

        private bool _isRuning = false;
        private float _runingTime;
        /// <summary>
        /// Has a counterpart of the same name and type in CameraEffectShake, as does _runingTime.
        /// </summary>
        private float _nextShakeCD;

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
