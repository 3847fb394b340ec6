/*
 * Prop effect stage codes 1 to 4: level start, die, score and invalid.
 */
using UnityEngine;
using Common;

namespace Assets.Scripts.Logical.Prop
{
    public enum EffectStage
    {
        LevelStart = 1,
        LevelDie = 2,
        LevelScore = 3,
        LevelInvalid = 4,
    }
}
