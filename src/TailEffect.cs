/*
 * Holds the settings for a mesh tail tied to player: its length, width and segment count, wave
 * delay, length, height, speed and fade, a stretch rate and speed, a slope and a camera-facing
 * value. It also keeps a private time, step, a Mesh, and point and temp values for each orb.
 */
using UnityEngine;
using Debug = UnityEngine.Debug;

public class TailEffect : MonoBehaviour
{
    public Transform player;
    public float length;
    public float width;
    public int lengthSegs;

    public float waveDelay;
    public float waveLength;
    public float waveHeight;
    public float waveSpeed;
    public float waveFade;

    public float lengthStretch;     //长度每秒拉伸比例
    public float stretchSpeed;      //拉伸速度

    public float slope;             //坡度

    public float faceCamera;        //是否始终面向相机;

    private float time;
    //Orb1
    private float point0;
    /// <summary>
    /// Eleven point/temp float pairs, indexed 0 to 10, follow the Orb1 to Orb11 comments, one pair
    /// per orb.
    /// </summary>
    private float temp0;
    //Orb2
    private float point1;
    private float temp1;
    //Orb3
    private float point2;
    private float temp2;
    //Orb4
    private float point3;
    private float temp3;
    //Orb5
    private float point4;
    private float temp4;
    //Orb6
    private float point5;
    private float temp5;
    //Orb7
    private float point6;
    private float temp6;
    //Orb8
    private float point7;
    private float temp7;
    //Orb9
    private float point8;
    private float temp8;
    //Orb10
    private float point9;
    private float temp9;
    //Orb11
    private float point10;
    private float temp10;

    /// <summary>
    /// tail and step sit beside the orb fields as private state of this component.
    /// </summary>
    private Mesh tail;
    private float step;

    void Start()
    {
    }

    void Update()
    {
    }
}
