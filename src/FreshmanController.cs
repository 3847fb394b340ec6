/*
 * An input controller that must be completed, since MustBeCompelet always returns true; its
 * QteInputListen coroutine ends at once through yield break.
 */
using UnityEngine;

public partial class FreshmanController : QteInputController {

    /// <summary>
    /// A single key id, comparable with the shared QteInputController.Jumpkey (0) and PunchKey (1).
    /// </summary>
    private int _tapKey;

    public override void OnUIJumpDown(bool state){
    }

    public override void OnUIPunchDown(bool state){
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
