/*
 * Undoes the camera-to-UI hookup by clearing the camera's target texture and the UI element's
 * texture. Only TargetCamera and TargetTexture are read from the data.
 */
using UnityEngine;

namespace Assets.Scripts.Logical.ControlFlow.CFFunction.Functions
{
    public class CFFuncitonUnRenderCameraToUIData : CFFunctionData
    {
        public Camera TargetCamera;
        public UITexture TargetTexture;
        public int Width;
        public int Height;
        public int Depth;

        public override void DrawSettingUI()
        {
        }
    }

    public class CFFunctionUnRenderCameraToUI : CFFunction
    {
        private CFFuncitonUnRenderCameraToUIData _data;

        public override void Initialize(CFFunctionData data)
        {
            base.Initialize(data);
            _data = (CFFuncitonUnRenderCameraToUIData) data;
        }

        public override void Uninitialize()
        {
            _data = null;
            base.Uninitialize();
        }

        public override void Do()
        {
            // With no target texture, the camera renders to the screen again.
            _data.TargetCamera.targetTexture = null;
            _data.TargetTexture.mainTexture = null;
        }
    }
}
