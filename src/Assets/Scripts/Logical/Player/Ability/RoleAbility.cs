
/*
 * Wraps one role ability. It keeps the ability's table row and, beside it, a RoleAbilityAction and
 * a started flag, with start, stop, pause and resume entry points named after the action's own
 * hooks.
 */
namespace Assets.Scripts.Logical.Player.Ability
{
    /// <summary>
    /// Description: 角色特殊能力类
    /// </summary>
    public class RoleAbility
    {
        private RoleAbilityAction _action;
        private bool _isStarted;
        public RESINFO.ResRoleAbilityData AbilityData
        { 
            get;
            set;
        }

        public void PreLoadResource()
        {
        }

        public void ClearResource()
        {
        }

        public void Initialize(Role owner, RESINFO.ResRoleAbilityData initData)
        {
            // Only the row is kept; the owner argument is not stored anywhere.
            AbilityData = initData;
        }

        public void Destroy(Role owner)
        {
        }

        public void StartAction()
        {
        }

        public void StopAction(bool clearResource)
        {
        }

        public void PauseAction()
        {
        }

        public void ResumeAction()
        {
        }

        public void OnLevelChange(int oldlevel, int curlevel)
        {
          
        }
    }
}
