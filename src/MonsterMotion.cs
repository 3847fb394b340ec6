/*
 * A MonoBehaviour that holds only public tuning fields, which Unity exposes in the inspector. They
 * cover curves for monster approach, beat-back and rotation, from/to ranges for beat-back speed,
 * rotation angle and beat-back rotation, and a delay before the approach.
 */
using Assets;
using Assets.Scripts.Logical;
using Assets.Scripts.Logical.GameModule.LevelCamera;
using UnityEngine;

public class MonsterMotion : MonoBehaviour
{
    public AnimationCurve MonsterApproachCurve;
    public AnimationCurve MonsterBeatBeakCurve;
    
    public float BeatBackSpeedFrom;
    public float BeatBackSpeedTo;
    public float RotateAngleFrom;
    public float RotateAngleTo;
    public AnimationCurve RotateAngleCurve;
    
    public float BeatBackRotateFrom;
    public float BeatBackRotateTo;
    
    public float DelayApproach;
}
