/*
 * Points a camera at a pooled render texture and shows that texture on a UI texture element, so
 * the camera's view appears in the UI. Do reads the data stored by Initialize, so Initialize must
 * run first.
 */
using Assets.Scripts.Logical.Resource;
using UnityEngine;

namespace Assets.Scripts.Logical.ControlFlow.CFFunction.Functions
{
    public class CFFunctionRenderCameraToUIData : CFFunctionData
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

    public class CFFunctionRenderCameraToUI : CFFunction
    {
        private CFFunctionRenderCameraToUIData _data;
        private RenderTexture _targetTexture;

        public override void Initialize(CFFunctionData data)
        {
            base.Initialize(data);
            _data = (CFFunctionRenderCameraToUIData) data;
        }

        public override void Uninitialize()
        {
            _data = null;
            base.Uninitialize();
        }

        public override void Do()
        {
            // Width and Height size the texture taken from RenderTexturePool. The same texture is
            // given to both the camera and the UI element.
            _targetTexture = RenderTexturePool.RequestTexture(_data.Width, _data.Height, TextureFormat.RGBA32);
            _data.TargetCamera.targetTexture = _targetTexture;
            _data.TargetCamera.transform.localPosition = Vector3.zero;
            // Rotate is relative: each call to Do turns the camera a further 180 degrees about its
            // Y axis.
            _data.TargetCamera.transform.Rotate(0, 180f, 0);
            _data.TargetTexture.mainTexture = _targetTexture;
            // MakePixelPerfect runs after the new texture is set, and then Depth sets the
            // element's draw order.
            _data.TargetTexture.MakePixelPerfect();
            _data.TargetTexture.depth = _data.Depth;
        }
    }
}
