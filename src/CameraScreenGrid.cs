/*
 * A MonoBehaviour whose Start, OnDestroy and OnPostRender are Unity messages; OnPostRender only
 * fires on scripts attached to a camera. It keeps a line material, a grid-draw flag and a
 * camera-trail flag, and DrawLine takes a point list and a color.
 */
using Assets.Scripts.Logical.GameModule.LevelCamera;
using UnityEngine;
using System.Collections.Generic;
public class CameraScreenGrid : MonoBehaviour
{
	// Use this for initialization
	void Start () {
	}

    protected void OnDestroy()
    {
    }

    private Material _matl;
    
    void OnPostRender() {
    }
    void CreateLineMaterial() {
    }

    private bool _drawGrid = false;
    public void DrawLine(List<Vector3> pointList, Color color) {
    }

    private bool _showCameraTrail;
}
