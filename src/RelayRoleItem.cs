/*
 * One role card in the relay-role list. InitDataByRole fills the name, the body texture and four
 * stat rows (level, cost, coin, max energy), each a label plus a slider scaled against a fixed
 * ceiling, then resets the card to unselected and hidden. SetSelected switches the highlight
 * styling and, when selecting, writes this role as GamePlayer's relay role. A click on the role
 * texture reports the role ID through SelectedRelayRoleDeleg, but only for a relay-role card that
 * is not already selected.
 */
using Assets.Scripts.Logical.Player;
using UnityEngine;

public class RelayRoleItem : MonoBehaviour {
    public delegate void SelectedRelayRole(uint index);

    public SelectedRelayRole SelectedRelayRoleDeleg;
    public UISprite RarityIcon;
    public UISprite SelectedCheckIcon;
    public UILabel RoleNameLabel;
    public RoleInfoSkillItem RoleLvlItem;
    public RoleInfoSkillItem RoleAbilityItem;
    public RoleInfoSkillItem RoleAbilityItem2;
    public RoleInfoSkillItem RoleLifeItem;
    public UISprite RelayFlagIcon;
    public UITexture RoleTexture;
    public UISprite NameTitleSprite;
    public UISprite Background;

    private bool _isRelayRole;
    private uint _roleId;
    private bool _isCurRole;

    // Use this for initialization
    private void Start() {
        // Registered in Start and cleared in OnDestroy on the same texture object, so the handler
        // lives only as long as this component.
        UIEventListener eventListener = UIEventListener.Get(RoleTexture.gameObject);
        eventListener.onClick = HandleRoleRelayClick;
    }

    private void OnDestroy() {
        UIEventListener eventListener = UIEventListener.Get(RoleTexture.gameObject);
        eventListener.onClick = null;
    }

    public void InitDataByRole(Role role) {
        _roleId = (uint )role.ID;
        UIAtlasMgr.Instance.InjectTexture(RoleTexture, role.BodyIcon);

        RoleNameLabel.text = role.Name;

        RoleLvlItem.SetLabelValue(role.Level.ToString());
        // Level slider is Level / (CS_ROLE_MAX_LEVEL * 100). For example, level 50 gives
        // 50 / 20000 = 0.0025.
        RoleLvlItem.SetSliderValue(role.Level/(Protocol.ProtocolMacros.CS_ROLE_MAX_LEVEL * 100.0f));

        RoleAbilityItem.SetLabelValue(role.NeedCost().ToString());
        // Cost slider scales against CS_ROLE_MAX_LEVEL * 10000. A cost of 1000000 gives 0.5.
        RoleAbilityItem.SetSliderValue(role.NeedCost()/(Protocol.ProtocolMacros.CS_ROLE_MAX_LEVEL*10000.0f));

        RoleAbilityItem2.SetLabelValue(role.NeedCoin().ToString());
        // Coin slider: 250000 coins gives 250000 / 1000000 = 0.25.
        RoleAbilityItem2.SetSliderValue(role.NeedCoin() / 1000000.0f);

        RoleLifeItem.SetLabelValue(role.MaxEnerge.ToString());
        // Energy slider: a MaxEnerge of 7500 gives 7500 / 15000 = 0.5.
        RoleLifeItem.SetSliderValue(role.MaxEnerge/15000.0f);

        // Cards start unselected and hidden; SetSelected(false) leaves GamePlayer.RelayRoleID
        // unchanged.
        SetSelected(false);
        SetVisible(false);
    }

    public void SetVisible(bool isVisible) {
        gameObject.SetActive(isVisible);
    }

    public void SetSelected(bool isSelected) {
        _isCurRole = isSelected;
        if (isSelected) {
            RelayFlagIcon.enabled = true;
            // Selecting a card is what records the relay role globally, so after selecting several
            // cards the last one's ID remains.
            GamePlayer.Instance.RelayRoleID = _roleId;

            RoleNameLabel.color = Color.white;
            NameTitleSprite.spriteName = "game_Blue";
            Background.spriteName = "game_Blue";
            RoleLvlItem.SetSelected(true);
            RoleAbilityItem.SetSelected(true);
            RoleAbilityItem2.SetSelected(true);
            RoleLifeItem.SetSelected(true);
        } else {
            RelayFlagIcon.enabled = false;

            RoleNameLabel.color = UIConfig.GrayTextColor;
            NameTitleSprite.spriteName = "Gray-Bottom";
            Background.spriteName = "Gray-head";
            RoleLvlItem.SetSelected(false);
            RoleAbilityItem.SetSelected(false);
            RoleAbilityItem2.SetSelected(false);
            RoleLifeItem.SetSelected(false);
        }
    }

    private void HandleRoleRelayClick(GameObject go) {
        if (_isRelayRole && !_isCurRole) {
            SelectedRelayRoleDeleg(_roleId);
        }
    }
}
