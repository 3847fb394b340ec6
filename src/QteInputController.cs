/*
 * The abstract base for QTE input controllers. Subclasses declare whether input must be completed,
 * handle jump and punch presses from the UI, and supply the QteInputListen coroutine. Each
 * controller receives its beat index, sequence info and owning drama through write-only
 * properties. Pause, Resume and StopInputListen are virtual so that subclasses can replace them.
 */
using System.Collections;
using UnityEngine;

public abstract class QteInputController : MonoBehaviour
{
    /// <summary>
    /// Shared key ids. Jumpkey is 0, PunchKey 1.
    /// </summary>
    public static int PunchKey = 1;
    /// <summary>
    /// These are public static fields, not consts, so a change made at runtime is seen by every
    /// controller.
    /// </summary>
    public static int Jumpkey = 0;

    public abstract bool MustBeCompelet { get; }

    public int BeatIndex
    {
        set { }
    }

    public QTESequenceInfo QteSequenceInfo
    {
        set { }
    }

    public QTEFireBaseDrama QteFireBaseDrama
    {
        set { }
    }

    private int _beatIndex;
    private QTESequenceInfo _qteSequenceInfo;
    private QTEFireBaseDrama _qteFireBaseDrama;

    /// <summary>
    /// Unity calls Start once before this component's first Update.
    /// </summary>
    protected void Start(){
    }

    public abstract void OnUIJumpDown(bool state);

    public abstract void OnUIPunchDown(bool state);

    /// <summary>
    /// Returns an IEnumerator so that it can run as a Unity coroutine.
    /// </summary>
    protected abstract IEnumerator QteInputListen();

    public virtual void StopInputListen(){
    }

    public virtual void Pause(){
    }

    public virtual void Resume(){
    }
}
