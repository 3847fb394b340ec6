/*
 * Pet rarity grades D to S numbered 0 to 4, and two level upgrade kinds: percentage or absolute.
 */
using UnityEngine;
using Common;

namespace Assets.Scripts.Logical.Pet
{
    public enum PetRarity
    {
        D = 0,
        C = 1,
        B = 2,
        A = 3,
        S = 4,
    }

    public enum LevelUpgradeType
    {
        Percentage = 0,
        Absolute = 1,
    }
}
