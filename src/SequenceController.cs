/*
 * An input controller that must be completed. It keeps a list of key ids, an archived count and
 * the remaining time, and EvaluateJudge takes a time and yields a judge and money.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class SequenceController : QteInputController {
    /// <summary>
    /// The field is readonly, so the list object is fixed while its contents can still change.
    /// </summary>
    private readonly List<int> _sequenceKeys;
    private int _archived;
    private float _remainTime;

    public override void OnUIJumpDown(bool state){
    }

    public override void OnUIPunchDown(bool state){
    }

    /// <summary>
    /// Both outputs are set to zero whatever time is passed.
    /// </summary>
    protected void EvaluateJudge(float time, out int judge, out int money){
        judge = 0;
        money = 0;
    }

    public override bool MustBeCompelet
    {
        get { return true; }
    }

    protected override System.Collections.IEnumerator QteInputListen()
    {
        yield break;
    }
}
