/*
 * Holds the skill button, its font label, mask sprite, icon texture and two effect objects for one
 * role ability. It is set up from a RESINFO.RoleAbilityType and has calls for active, cooldown,
 * show, hide and destroy.
 */
using Assets.Scripts.Logical.GameModule.LevelEntity;
using uSequencer;
using UnityEngine;

namespace Assets.UIRawResources.Script.Game
{
    public class RoleAbilityPanel
    {
        /// <summary>
        /// The button root, label, mask and button are public, so other classes can reach them
        /// directly; the icon and the effect objects stay private.
        /// </summary>
        public Transform SkillButtonRoot;
        public UILabel SkillFont;
        public UISprite SkillMask;

        private UITexture _skillIcon;

        private GameObject _skillUiActiveEffct;

        private GameObject _skillUiBgEffct;

        public UIButton SkillButton;

        public void SetupRoleAbility(RESINFO.RoleAbilityType abilityType)
        {
        }

        public void DestroyRoleAbilityUi()
        {
        }

        public void RoleAbilityActive()
        {
        }

        public void RoleAbilityColdDown()
        {
        }

        public void HideRoleAbilityPanel()
        {
        }

        public void ShowRoleAbilityPanel(bool active)
        {
        }

    }
}
