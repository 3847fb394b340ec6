using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.Logical.CBSkill
{
    public enum CBSkillTypeEnum
    {
        PetItemDrop,
    }

    /// <summary>
    /// The running effects of combo skills, each kept under the id that adding it returned; 0 is
    /// never an id.
    /// </summary>
    public static class CBSkillManager
    {
        private static readonly Dictionary<uint, CBSkillTypeEnum> RunningEffects = new Dictionary<uint, CBSkillTypeEnum>();
        private static uint _lastId;

        public static uint AddRunningEffectSkill(Transform owner, CBSkillTypeEnum type)
        {
            _lastId += 1;
            RunningEffects[_lastId] = type;
            return _lastId;
        }

        public static void RemoveRunningEffectSkill(uint id)
        {
            RunningEffects.Remove(id);
        }
    }
}
