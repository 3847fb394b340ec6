/*
 * Tracks super punch state through static fields only, so a single set of flags and a punch start
 * time is shared program-wide by every caller of its four methods.
 */
using Assets.Scripts.Logical.Player;

public class SkillPunchStatistics
{
    private static bool _isInSuperPunch;

    private static float _punchStartTime;

    private static bool _hasKillMonster;

    private static bool _isSuperPunchActive;

    public static void SetSuperPunchActive(bool isActive)
    {
    }

    public static void OnPunchStart()
    {
    }

    public static void OnPunchEnd()
    {
    }

    /// <summary>
    /// Receives the role and whether the kill came from a skill.
    /// </summary>
    public static void OnMonsterByKilled(Role curRole, bool isSkillKill)
    {
    }
}
