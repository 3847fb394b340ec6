/*
 * A QTEFireBaseDrama subclass that supplies both required overrides: a sequence fired at a beat
 * index, and the end of progress.
 */
using UnityEngine;

/// <summary>
/// QTE中的顶层动画，需要在QTE界面提供对应的特效等
/// </summary>
public class QTEFailedDrama : QTEFireBaseDrama
{	
	protected override void FireQteSequence(int beatIndex)
    {
    }

	protected override void QteProgressEnded()
    {
    }	
}
