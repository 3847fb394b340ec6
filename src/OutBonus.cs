/*
 * Companion state to InBonus in BonusTime's state machine; it receives its BonusTime through a
 * write-only setter, and its IState callbacks and helpers have empty bodies.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameModule.LevelPlayMode.Bonus;
using UnityEngine;

public class OutBonus : MonoBehaviour, IState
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

    private void OnRetainBonusItem()
    {
    }
    
    private void LinkPetAndRole()
    {
    }

    protected void ChangePetAnimation()
    {
    }

    private BonusTime _bonusTime;
}
