using System.Collections;
using System.IO;
using Assets.Scripts.Common;
using UnityEngine;

public partial class ScreenCapture
{
    /// <summary>
    /// Waits for the frame to be drawn, reads snapRect of the screen, writes it as a JPEG to the stored path and
    /// calls the stored callback.
    /// </summary>
    private IEnumerator CaptureScreen(Rect snapRect)
    {
        yield return new WaitForEndOfFrame();

        Texture2D screenTex = new Texture2D(mTargetWidth, mTargetHeight, TextureFormat.RGB24, false);
        screenTex.ReadPixels(snapRect, 0, 0, false);
        screenTex.Apply(false);
        JPGEncoder encoder = new JPGEncoder(screenTex, 100);
        encoder.doEncoding();
        File.WriteAllBytes(mFilePath, encoder.GetBytes());
        DestroyImmediate(screenTex);

        if (mCallback != null)
        {
            mCallback();
        }
    }
}
