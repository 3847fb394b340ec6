/*
 * A boss drama subclass that supplies both required overrides and also replaces the virtual
 * OnQteDrumbeatOver.
 */
using UnityEngine;

/// <summary>
/// QTE中的顶层动画，需要在QTE界面提供对应的特效等
/// </summary>
public class QTEFireBossDrama1 : QTEFireBaseDrama
{
	protected override void FireQteSequence(int beatIndex)
    {
    }

	protected override void QteProgressEnded()
    {
    }

    public override void OnQteDrumbeatOver(int beatIndex, int qteJude, int money, QTESequenceInfo seqInfo)
    {
    }
}
