/*
 * A QTEFireBaseDrama subclass that supplies the two required overrides: firing a sequence for a
 * beat index and handling the end of progress.
 */
using UnityEngine;

/// <summary>
/// 进入QTE之后使用的Drama
/// </summary>
public class EnterQTESceneDrama : QTEFireBaseDrama
{
	protected override void FireQteSequence(int beatIndex)
    {
    }

	protected override void QteProgressEnded()
    {
    }
}
