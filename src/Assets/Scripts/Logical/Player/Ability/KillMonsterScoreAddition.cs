/*
 * A role ability built on RoleAbilityAction that fills in both resource hooks, Start and the four
 * skill-state transition handlers the base class declares abstract; none of these overrides holds
 * a statement, so each call returns at once.
 */
using Assets.Scripts.Logical.Score;
using UnityEngine;

namespace Assets.Scripts.Logical.Player.Ability
{
	public class KillMonsterScoreAddition : RoleAbilityAction
	{
        public override void PreLoadResource()
        {

        }

        public override void ClearResource()
        {

        }

        public override void Start()
        {
        }

        protected override void Init2ColdDown(object usrData)
        {
        }

        protected override void Init2Active(object usrData)
        {
        }

        protected override void Active2ColdDown(object usrData)
        {
        }

        protected override void ColdDown2Active(object usrData)
        {
        }
    }
}
