/*
 * An input controller that need not be completed, since MustBeCompelet returns false. It counts
 * taps, tracks the remaining time and input finish time, keeps a pause flag and pause time for its
 * Pause and Resume overrides, and takes tap reports through OnScreenTapHitted with the hit
 * GameObject and a down flag.
 */
using UnityEngine;

public partial class ScreenTapController : QteInputController
{
    private float _remainTime;
    private int _tapCount;
    private float _curInputFinishTime;
    
    private float _pauseTime;
    private bool _paused;

    public override void OnUIJumpDown(bool state)
    {
    }

    public override void OnUIPunchDown(bool state)
    {
    }

    public void OnScreenTapHitted(GameObject go, bool down){
    }

    /// <summary>
    /// Both judge and money come out as zero for any time value.
    /// </summary>
    protected void EvaluateJudge(float time, out int judge, out int money)
    {
        judge = 0;
        money = 0;
    }

    public override void Pause(){
    }

    public override void Resume(){
    }

    public override bool MustBeCompelet
    {
        get { return false; }
    }

    protected override System.Collections.IEnumerator QteInputListen()
    {
        yield break;
    }
}
