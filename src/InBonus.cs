/*
 * State component for BonusTime's state machine; it receives its BonusTime through a write-only
 * setter, and every IState callback body here is empty.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameModule.LevelPlayMode.Bonus;
using UnityEngine;

public class InBonus : MonoBehaviour, IState
{
    public BonusTime BonusTime {set { _bonusTime = value; }}

    public void InitializeState()
    {
    }

    public void UninitializeState()
    {
    }

    public void OnStateEnter(object usrData)
    {
    }

    public void OnStateLeave()
    {
    }

    public void OnStateOverride()
    {
    }

    public void OnStateResume()
    {
    }

    private float _bonusEnergy;
    private BonusTime _bonusTime;

    private void UnLinkRoleAndPet()
    {
    }
}
