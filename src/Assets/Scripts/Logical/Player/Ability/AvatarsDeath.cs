/*
 * Role ability built on RoleAbilityAction that supplies the resource hooks, Start, and the four
 * state-transition overrides the base class declares, without adding any state of its own.
 */
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Player.Ability;
using static Assets.Scripts.Logical.Player.RoleEvent;

namespace Assets.Scripts.Logical.Player.Ability
{
    public class AvatarsDeath : RoleAbilityAction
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

        #region State Implementation
        /// <summary>
        /// Each override is named for the move it handles, from state to state, such as Init to
        /// ColdDown, and receives the usrData object passed with that move.
        /// </summary>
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
        #endregion
    }
}
