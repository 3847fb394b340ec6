/*
 * An input controller that need not be completed. It keeps the remaining time, a tap count and a
 * key id, and overrides StopInputListen.
 */
using UnityEngine;

public partial class TapController : QteInputController {

    private float _remainTime;
    private int _tapCount;
    private int _tapKey;

    public override void OnUIJumpDown(bool state){
    }

    public override void OnUIPunchDown(bool state){
    }

    public override void StopInputListen(){
    }

    /// <summary>
    /// Takes a tap count where ScreenTapController and SequenceController take a time, and sets
    /// both outputs to zero.
    /// </summary>
    protected void EvaluateJudge(int tapCount, out int judge, out int money){
        judge = 0;
        money = 0;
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
