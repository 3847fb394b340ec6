/*
 * Keeps the punch start time and a kill flag in static fields, so every caller shares one set of
 * values.
 */
using Assets.Scripts.Logical.Character.Config;
using UnityEngine;

public class PunchStatistics
{
    private static float _punchStartTime;
    private static bool _hasKillMonster;

    public static void OnPunchStart()
    {
	}

    public static void OnPunchEnd()
    {
    }

    public static void OnPunchAttackMonster(PunchConfig.Evaluate evaluate) {
    }
}
