/*
 * Binds the pet info panel under a given root. Initialize keeps the root, finds its
 * BuyLevelUpButton and forwards clicks on it to BuyLevelUpDeleg, which stays silent when
 * unassigned. The remaining public label, slider and sprite fields are for callers to assign or
 * fill.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Pet;
using Common;
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.Pet
{
    public class PetInfoFace
    {
        #region BuyLevelUp
        public delegate void OnBuyLevelUpClick();
        public OnBuyLevelUpClick BuyLevelUpDeleg;
        #endregion

        public UIButton BuyLevelUpButton;
        public UILabel ButtonLabel;
        public UISprite ButtonBackground;
        public UISprite ButtonMoneyIcon;

        public UILabel NameLabel;
        public UILabel GradeLabel;
        public UILabel DescLabel;

        public UILabel CurAbilityLabel;
        public UILabel CurEffectLabel;
        public UILabel NextAbilityLabel;
        public UILabel NextEffectLabel;
        public UISlider PowerSlider;
        public UnityEngine.GameObject PetParent;
        public UISprite IconSprite;
        public UISprite PreciousCheckSprite;
        public UISprite PreciousIconSprite;
        public UISprite PreciousNameLabel;

        private UnityEngine.Transform _infoPanel;
        private UnityEngine.GameObject _petInfoSouce;

        public void Initialize(UnityEngine.Transform root)
        {
            _infoPanel = root;
            // The root must contain a child named exactly BuyLevelUpButton that carries a
            // UIButton.
            BuyLevelUpButton = root.Find("BuyLevelUpButton").GetComponent<UIButton>();
            UIEventListener.Get(BuyLevelUpButton.gameObject).onClick = HandleBuyLevelUpButtonClick;
        }

        #region Public Function

        public void SetVisible(bool isVisible)
        {
        }

        /// <summary>
        /// The delegate is read at click time, so assigning BuyLevelUpDeleg after Initialize still
        /// takes effect.
        /// </summary>
        private void HandleBuyLevelUpButtonClick(UnityEngine.GameObject go)
        {
            if (BuyLevelUpDeleg != null)
            {
                BuyLevelUpDeleg();
            }
        }

        public void UnInitialize()
        {
        }
        #endregion
    }
}
