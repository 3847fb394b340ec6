/*
 * Builds the pet level-up panel as its own copy of a pooled prefab and destroys that copy when
 * done. Initialize must run before Uninitialize, which reads the panel Initialize created.
 * PetListState creates and initializes one of these for each level-up request and calls
 * Uninitialize on it when the state is left.
 */
namespace Assets.UIRawResources.Script.Hall.Pet
{
    using Assets.Scripts.Common;
    using Assets.Scripts.Logical.Pet;
    using UnityEngine;
    using pb = global::Protocol;

    public class PetLevelUpFace
    {
        public OnCloseClick CloseClickDeleg;
        private GameObject _fullLevel;
        private GameObject _levelUpButton;
        private GameObject _closeButton;
        private bool _isFullLevel;
        private UILabel _costLabel;
        private UILabel _skillMainDescLabel;
        private UILabel _nameLabel;
        private UITexture _costCoinIcon;
        private UISprite _qualityIcon;
        private GameObject _modelRoot;
        private UILabel _petLevelLabel;
        private UISlider _petLevelSlider;
        private UILabel _activeSkillLabel;
        private Transform _activeArrowIcon;
        private Transform _levelArrowIcon;
        private UISlider _activeSkillSlider;
        private bool _isActiveArrowShow;
        private Transform _preciousObject;
        private GameObject _preciousIconBtn;
        private PreciousBagSlot _preciousSlot;
        private UILabel _preciousDescLabel;
        private UILabel _preciousNameLabel;
        private UILabel _unLockPromptLabel;
        private GameObject _preciousStateGetButton;
        private GameObject _preciousStateGot;
        private GameObject _preciousStateCannotGot;
        private RoleUpgradeRoot.NextUpgradeItemStateEnum _preciousState;
        private Animation _levelupAnimSpriteAnim;
        private GameObject _upgradeAnimEffectPerfab1;
        private GameObject _upgradeAnimEffectObject1;
        private Transform _levelupAnimEffectRoot;
        private Transform _panel;
        private GameObject _petLevelUpPanelSource;
        private RolePet _currentUpgradePet;

        public void Initialize()
        {
            // The pooled prefab is kept only as a source: it is never shown or destroyed here, so
            // other users of the pool still get the untouched asset.
            _petLevelUpPanelSource = (GameObject)GameObjectPool.Instance.Require("UI/Pet/PetLevelUpPanel");
            // Instantiate makes the copy that is actually shown, and its transform is kept so
            // Uninitialize can find the object to destroy.
            _panel = ((GameObject)Object.Instantiate(_petLevelUpPanelSource)).transform;
        }

        private void GotPreciousBtnClickHandler(GameObject go)
        {
        }

        private void HandleButtonClick(GameObject go)
        {
        }

        private void OnLevelupClicked()
        {
        }

        public void OnLevelupCompleted(uint petId)
        {
        }

        public void SetVisible(bool isVisible)
        {
        }

        public void UpdateData(RolePet rolePet)
        {
        }

        private void UpgradeNextLevelSkillDesc(string from, string to)
        {
        }

        private void UpgradeNextLevelDesc(string from, string to)
        {
        }

        private void MaxLevelPreciousGotHandler(uint petid)
        {
        }

        public void Uninitialize()
        {
            // Only the instantiated copy is destroyed, and the pooled prefab is left alone. If
            // Initialize never ran, _panel is null and this line throws a NullReferenceException.
            Object.Destroy(_panel.gameObject);
        }

        /// <summary>
        /// Parameterless callback type used for CloseClickDeleg.
        /// </summary>
        public delegate void OnCloseClick();
    }
}
