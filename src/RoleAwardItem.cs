/*
 * Shows one reward entry for a role upgrade, which is either a role ability or a precious item.
 * SetUpgradeData picks the kind from the item ID, fills name, description, colours and icon from
 * the matching config, and for precious items shows the precious slot plus an obtained or
 * not-obtainable state. The cached ID and kind feed both click handlers, which open a precious
 * info dialog or a tips popup. SetLevelData fills the same labels from raw ability data.
 */
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Precious;
using UnityEngine;

public class RoleAwardItem : MonoBehaviour {
    public UILabel DescLabel;
    public UITexture IconTexture;
    public UILabel NameLabel;
    public PreciousBagSlot PreciousSlot;
    public GameObject ShowButton;
    public GameObject StateRoot;
    public GameObject GetButton;
    public GameObject StateGot;
    public GameObject CannotGot;

    private int _curUpgradeId;
    private bool _isPrecious;

	// Use this for initialization
	void Start () {
        var btnEventListener = UIEventListener.Get(ShowButton);
        btnEventListener.onClick = HandleCurUpgradeItemShowClick;
        btnEventListener = UIEventListener.Get(GetButton);
        btnEventListener.onClick = HandleNextUpgradeItemGetClick;
	}

    private void OnDestroy() {

    }

    /// <summary>
    /// Both click handlers behave the same: precious IDs open the precious info dialog, any other
    /// ID opens tips keyed by that ID.
    /// </summary>
    private void HandleCurUpgradeItemShowClick(GameObject go) {
        if (_isPrecious) {
            DialogBoxUtility.ShowPreciousInfoDialog(_curUpgradeId);
        } else {
            DialogBoxUtility.ShowTips(_curUpgradeId);
        }
    }

    private void HandleNextUpgradeItemGetClick(GameObject go) {
        if (_isPrecious) {
            DialogBoxUtility.ShowPreciousInfoDialog(_curUpgradeId);
        } else {
            DialogBoxUtility.ShowTips(_curUpgradeId);
        }
    }

    public void SetUpgradeData( RoleUpgradeRoot.RoleUpgradeData upgradeData, bool showCurrAbility )
    {
        // IDs below 100000 are treated as role abilities and the rest as precious items; for
        // example 42 is an ability and 100042 a precious item.
        if (upgradeData.UpgradeItemId < 100000) {
            _isPrecious = false;
            ShowButton.SetActive(false);
            PreciousSlot.gameObject.SetActive(false);
            

            // This branch does not touch StateRoot, GetButton, StateGot or CannotGot, so they keep
            // whatever a previous precious call set.
            _curUpgradeId = upgradeData.UpgradeItemId;
            IconTexture.gameObject.SetActive(true);
            // The ID is cast to byte and level 1 is requested, so only the low byte counts: an ID
            // of 300 would look up ability 44.
            var itemBaseInfoCfg = PlayerConfig.Instance.GetRoleAbility((byte)upgradeData.UpgradeItemId, 1);
            // A current-ability entry gets the blue tint (0, 163, 255) and the "current ability"
            // suffix; otherwise the pink tint (255, 1, 155) with the "ability boost" suffix.
            if (showCurrAbility)
            {
                NameLabel.text = Util.GetStringByBytes(itemBaseInfoCfg.szName)+"（当前能力）";
                NameLabel.color = new Color(0 / 255.0f, 163 / 255.0f, 255 / 255.0f);
                DescLabel.color = new Color(0 / 255.0f, 163 / 255.0f, 255 / 255.0f);
            }
            else
            {
                NameLabel.text = Util.GetStringByBytes(itemBaseInfoCfg.szName) + "（能力提升）";
                NameLabel.color = new Color(255 / 255.0f, 1 / 255.0f, 155 / 255.0f);
                DescLabel.color = new Color(255 / 255.0f, 1 / 255.0f, 155 / 255.0f);
            }

            DescLabel.text = Util.GetStringByBytes(itemBaseInfoCfg.szDesc);
            UIAtlasMgr.Instance.InjectTexture(IconTexture, Util.GetStringByBytes(itemBaseInfoCfg.szIcon));
        }
        else
        {
            // This branch hides IconTexture but still injects the precious icon into it at the
            // end.
            _isPrecious = true;
            _curUpgradeId = upgradeData.UpgradeItemId;
            ShowButton.SetActive(false);
            IconTexture.gameObject.SetActive(false);
            PreciousSlot.gameObject.SetActive(true);

            PreciousSlot.LoadPreciousInfoByTemplate(upgradeData.UpgradeItemId);
            PreciousSlot.IsShowUnlock = false;
            // The config entry is read by indexer with the item ID as the key.
            var itemBaseInfoCfg = PreciousModule.Instance.Manager.Config.InfoConfig.PreciousEntitys[(uint)upgradeData.UpgradeItemId];
            if (showCurrAbility)
            {
                NameLabel.text = itemBaseInfoCfg.Name + "（当前能力）";
                NameLabel.color = new Color(0 / 255.0f, 163 / 255.0f, 255 / 255.0f);
                DescLabel.color = new Color(0 / 255.0f, 163 / 255.0f, 255 / 255.0f);
                // The state row appears only in the boost view.
                StateRoot.SetActive(false);
                PreciousSlot.IsShowUpgrade = false;
            }
            else
            {
                NameLabel.text = itemBaseInfoCfg.Name + "（能力提升）";
                NameLabel.color = new Color(255 / 255.0f, 1 / 255.0f, 155 / 255.0f);
                DescLabel.color = new Color(255 / 255.0f, 1 / 255.0f, 155 / 255.0f);

                StateRoot.SetActive(true);
                // A held item at or above its config MaxLevel shows StateGot; a held item below
                // it, or no held item, shows CannotGot. GetButton stays hidden in each of these
                // cases.
                var itemInfo = PreciousModule.Instance.Manager.GetHoldPreciousByServerID((uint)upgradeData.UpgradeItemId);
                if (itemInfo != null)
                {
                    //超过最大等级
                    if (itemInfo.UpgradeLevel >= itemInfo.ConfigData.MaxLevel)
                    {
                        GetButton.SetActive(false);
                        StateGot.SetActive(true);
                        CannotGot.SetActive(false);
                        PreciousSlot.IsShowUpgrade = false;
                    }
                    else
                    {
                        GetButton.SetActive(false);
                        StateGot.SetActive(false);
                        CannotGot.SetActive(true);
                        PreciousSlot.IsShowUpgrade = false;
                    }
                }
                else
                {
                    GetButton.SetActive(false);
                    StateGot.SetActive(false);
                    CannotGot.SetActive(true);
                    PreciousSlot.IsShowUpgrade = false;
                }
            }

            DescLabel.text = itemBaseInfoCfg.Description;
            UIAtlasMgr.Instance.InjectTexture(IconTexture, itemBaseInfoCfg.Icon);
        }
    }

    public void SetLevelData(RESINFO.ResRoleAbilityData abilityData)
    {
        // Changes neither colours, visibility nor the cached ID, so the click handlers still act
        // on the last SetUpgradeData.
        UIAtlasMgr.Instance.InjectTexture(IconTexture, "Drop_boe");
        NameLabel.text = Util.GetStringByBytes(abilityData.szName) + "（强化左右殿堂船体）";
        DescLabel.text = Util.GetStringByBytes(abilityData.szDesc);
    }
}
