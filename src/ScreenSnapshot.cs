/*
 * Captures what a set of cameras render and can save the result as a JPEG under Config.ExtPath.
 * InitSnapshotTexture prepares a shared RenderTexture sized to the UI camera. Without it, each
 * capture makes and frees its own texture. SnapshotScreenTexture starts the CaptureScreeen
 * coroutine, which renders every camera into one target, reads the pixels back, can write the file
 * and then calls the callback with the file path.
 */
using System.IO;
using System.Collections;

using UnityEngine;

using Constant;
using Assets.Scripts.Common;

public class ScreenSnapshot : MonoSingleton<ScreenSnapshot>
{
    public delegate void ScreenSnapshotCallBack(string fileName);

    private ScreenSnapshotCallBack _snapshotCallback;
    private RenderTexture _snapshotTexture;
    private Camera[] _cameraList;
    private bool _initCompleted;

    public void InitSnapshotTexture()
    {
        if (_snapshotTexture == null)
        {
            // The shared texture takes the UI camera's pixel size and has no depth buffer (0),
            // unlike the 16-bit-depth texture CaptureScreeen makes for a single capture.
            Rect r = Config.UiCamera.pixelRect;
            _snapshotTexture = new RenderTexture((int)r.width, (int)r.height, 0);
        }
        _initCompleted = true;
    }

    public void ReleaseSnapshotTexture()
    {
        // This only drops the reference, so later captures create and free their own texture until
        // InitSnapshotTexture runs again.
        _snapshotTexture = null;
        _initCompleted = false;
    }

    public void SnapshotScreenTexture(Camera[] cameras, Rect snapRect,
        bool saveToFile = false, ScreenSnapshotCallBack callback = null, bool tempRt = true)
    {
        // An empty array returns with no capture and no callback.
        if (cameras.Length == 0)
        {
            return;
        }
        StartCoroutine(CaptureScreeen(cameras, snapRect, saveToFile, callback, tempRt));
    }

    private IEnumerator CaptureScreeen(Camera[] cameras, Rect snapRect,
        bool saveFile, ScreenSnapshotCallBack callback,
        bool releaseRt)
    {
        RenderTexture rt = _snapshotTexture;
        if (rt == null)
        {
            rt = new RenderTexture((int)snapRect.width, (int)snapRect.height, 16);
        }

        int cameraCount = cameras.Length;
        // The cameras render in array order onto the same target, so later ones draw over earlier
        // ones; resetting targetTexture to null sends each camera back to the screen.
        for (int i = 0; i < cameraCount; ++i)
        {
            cameras[i].targetTexture = rt;
            cameras[i].Render();
            cameras[i].targetTexture = null;
        }
        Texture2D screenTex = new Texture2D((int)snapRect.width, (int)snapRect.height, TextureFormat.RGB24, false);
        Rect r = new Rect(0, 0, rt.width, rt.height);
        // ReadPixels copies from the active render texture, so rt is made active first and cleared
        // after Apply uploads the pixels.
        RenderTexture.active = rt;
        screenTex.ReadPixels(r, 0, 0, false);
        screenTex.Apply(false);
        RenderTexture.active = null;
        
        //保存的位置
        string fileName = string.Concat(Config.ExtPath, "/", "snapshot.jpg");
        // The file name is fixed, so each save overwrites the last one, and the callback gets this
        // path even when saveFile is false or nothing was written.
        if (saveFile)
        {
            JPGEncoder imgEncoder = new JPGEncoder(screenTex, 100, false);
            byte[] img = imgEncoder.Encode();
            if (img != null)
            {
                File.WriteAllBytes(fileName, img);
            }
        }
        DestroyImmediate(screenTex);

        //禁用抗锯齿，引擎bug
        if (releaseRt)
        {
            rt.antiAliasing = 1;
        }
        // Only a texture made for this capture is released and destroyed; the shared one stays for
        // the next call.
        if (_snapshotTexture == null)
        {
            rt.Release();
            Destroy(rt);
        }

        if (callback != null)
        {
            callback(fileName);
        }
        yield return null;
    }

    public void CleanSnapshotCamera()
    {
        //启动异步清理资源
        Resources.UnloadUnusedAssets();
    }
}
