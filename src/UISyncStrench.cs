/*
 * Holds a reference to a transform meant for stretching; Awake is empty, so no scale is copied
 * here.
 */
using UnityEngine;

/// <summary>
/// 将外部一个物体的Transform.localScale的x,y,z映射到自己上
/// 用来做按钮背景拉伸，不影响里面的文字信息
/// </summary>
public class UISyncStrench : MonoBehaviour
{

    public Transform RootForStretch;

    void Awake()
    {
        
    }

   
}
