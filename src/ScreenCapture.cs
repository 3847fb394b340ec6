/*
 * Starts a screen capture, of a given rectangle or of the whole screen, as a coroutine. The
 * callback, file path and target size are stored in fields for the capture to use.
 */
using Assets.Scripts.Common;
using UnityEngine;

public partial class ScreenCapture : MonoSingleton<ScreenCapture>
{
    public delegate void ScreenCaptureSuccessCallBack();

    public const int kRenderTextureWidth = 1024;
    public const int kRenderTextureHeight = 1024;

    private ScreenCaptureSuccessCallBack mCallback;
    private RenderTexture mRt;
    private Camera[] mCameraList;
    private string mFilePath;
    private int mTargetWidth;
    private int mTargetHeight;

    private void StartScreenShootBase(ScreenCaptureSuccessCallBack callback, string filePath, Rect snapRect)
    {
        mCallback = callback;
        mFilePath = filePath;
        // The rect's float size is truncated to whole pixels, so 800.7 becomes 800.
        mTargetWidth = (int) snapRect.width;
        mTargetHeight = (int) snapRect.height;

        StartCoroutine(CaptureScreen(snapRect));
    }

    public void StartScreenShoot(ScreenCaptureSuccessCallBack callback, string filePath, Rect snapRect)
    {
        StartScreenShootBase(callback, filePath, snapRect);
    }

    public void StartScreenShoot(ScreenCaptureSuccessCallBack callback, string filePath)
    {
        // This overload captures from the origin at the current Screen width and height.
        StartScreenShootBase(callback, filePath, new Rect(0, 0, Screen.width, Screen.height));
    }
}
