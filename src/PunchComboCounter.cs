/*
 * Tracks a punch combo for one role, up to MaxCombo of 4, using an array of combo animation names,
 * the role's punch feel data, an index and a counting flag.
 */
using Assets.Scripts.Framework;
using Assets.Scripts.Logical.Character.Config;

public class PunchComboCounter
{
    private const int MaxCombo = 4;
    private readonly string[] _comboAnimations;
    private readonly RESINFO.ResRolePunchFeel _punchFeel;
    private int _comboIndex;

    private bool _counting;

    public PunchComboCounter(byte roleId) {
    }

    protected void ContinueFailed() {
	}
}
