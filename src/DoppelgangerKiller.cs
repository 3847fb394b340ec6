/*
 * A Unity component for the doppelganger's attacks. It receives attack model and normal-attack
 * effect handles, a target hit handle and its owning Doppelganger. StartDoppelgangerKill hands it
 * a monster list and a kill interval.
 */
using System.Collections.Generic;
using UnityEngine;

public class DoppelgangerKiller : MonoBehaviour
{
    public uint[] DoppeAttackModelHandles;
    
    public uint[] DoppeNormalAttackEffectHandles;

    /// <summary>
    /// Starts at 0 until the owner assigns a real handle.
    /// </summary>
    public uint DoppeTargetHitHandle = 0;
    
    public Doppelganger Doppelganger;

    private float _killInterv;

    private List<LevelEntityAuxData.LevelEntityAuxNodeData> _monsterList;
    
    public void StartDoppelgangerKill(List<LevelEntityAuxData.LevelEntityAuxNodeData> monsters, float killInterv)
    {
    }

    protected void WaitForSlash()
    {
        
    }
}
