/*
 * Contract for a ride-level skill: the owner supplies the player controller, dragon animation,
 * fire origin, ground line, generator and vertical bounds through write-only properties, and it
 * also has initialize, uninitialize and fire start and stop calls.
 */
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelPlayMode.PlayModeRideLevel
{
    public interface IRideLevelSkill
    {
        AlicePlayerController AlicePlayerController { set; }
        Animation DragonAnimation { set; }
        Transform FireStartTrans { set; }
        float GroundLine { set; }
        RideLevelSkillGenerator SkillGenerator { set; }
        float UpBound { set; }
        float BottomBound{ set; }
        void Initialize();
        void UnInitialize();
        void StartFire();
        void StopFire();
    }
}
