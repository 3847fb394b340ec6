/*
 * Base component for pets: a state enum, tuning data, the Role being followed and an animation
 * controller that only subclasses can set.
 */
using Assets.Scripts.Framework.Animation;
using Assets.Scripts.Logical.Pet.Controller;
using Assets.Scripts.Logical.Player;
using UnityEngine;

public class PetController : MonoBehaviour
{
    public enum PetState
    {
        Normal,
        CatchMaster,
        HoldMaster,
        Revive,
        DoSkill,
        Collection,
        Magnet,
    }

    public PetControllerData ControllerData;

    public virtual PetState State { get; set; }

    public Role Master { get; set; }

    public DAnimationController AnimationController { get; protected set; }
}
