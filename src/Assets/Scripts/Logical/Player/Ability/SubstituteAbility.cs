/*
 * A role ability that, besides the base skill states, keeps references to UI pieces (a label, a
 * mask sprite, a background effect object and a button transform) and an integer cooldown counter
 * that starts at 0.
 */
using Assets.Scripts.GameSystem;
using Assets.Scripts.Framework;
using UnityEngine;

namespace Assets.Scripts.Logical.Player.Ability
{
    public class SubstituteAbility : RoleAbilityAction
    {
        private UILabel _skillFont;
        private UISprite _skillMask;
        private GameObject _skillUiBgEffct;
        private int _currentColdDownTime = 0;
        private Transform _skillButton;

        public override void Start()
        {
            
        }

        public override void Stop(bool clearResource)
        {
        }

        public override void PreLoadResource()
        {

        }

        public override void ClearResource()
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

        /// <summary>
        /// Has the same (event type, object, ref bool handled) signature as
        /// KillHPAddition.OnMonsterKilled and CondenseBlood.OnRoleEvent.
        /// </summary>
        protected void OnRoleEvent(RoleEvent.EventType e, object o, ref bool handled)
        {
        }

        protected void OnTime()
        {
        }

        private void PlaySkillUiActive(GameObject go)
        {
        }
    }
}
