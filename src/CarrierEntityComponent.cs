/*
 * An entity component that adds nothing to EntityComponent, so it behaves just as the base class
 * does.
 */
using Assets.Scripts.Logical.GameModule.LevelEntity.Component;
using UnityEngine;

public class CarrierEntityComponent : EntityComponent
{

}
