/*
 * Contract for a level play mode: a Triggered flag, a trigger callback that takes an untyped
 * parameter, and lifecycle calls.
 */
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelPlayMode
{
    public interface ILevelPlayMode
    {
        bool Triggered { get; set; }
        void LevelItemTriggered(object param);
        void Initialize();
        void UnInitialize();
        void Start();
        void Stop();
        void Pause();
        void Resume();
    }

    public enum LevelPlayModeEnum : int
    {
        BonusTime = 0,
        /// <summary>
        /// Members without values follow on from BonusTime = 0, so Qte is 1, RideLevel 2 and
        /// MonsterCropper 3.
        /// </summary>
        Qte,
        RideLevel, 
        MonsterCropper
    }
}
