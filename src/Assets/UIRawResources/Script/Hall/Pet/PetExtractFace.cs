/*
 * Builds the pet extract panel from a pooled prefab and turns its clicks into delegates. The book
 * button raises BookDeleg, and each egg slot's hatch callback raises PetSelectedDeleg with that
 * slot's index. Initialize must run before RefreshEggDiamond or Uninitialize, since both use the
 * instance it creates. PetExtractState assigns BookDeleg, then calls Initialize and
 * RefreshEggDiamond on each entry and Uninitialize on leave.
 */
using Assets.Scripts.Common;
using UnityEngine;
using Assets.Scripts.Logical.GameMaterial;

namespace Assets.UIRawResources.Script.Hall.Pet
{
    public class PetExtractFace
    {
        #region Book
        public delegate void OnBookClick();
        public OnBookClick BookDeleg;
        #endregion

        #region PetSelected
        public delegate void OnPetSelectedClick(int index);
        public OnPetSelectedClick PetSelectedDeleg;
        #endregion

        private UnityEngine.Transform _extractPanel;
        private UnityEngine.GameObject _bookButton;
        private UnityEngine.GameObject _boxGrid;

        private PetEggSlot[] _eggSlots;

        private UILabel _petChipCountLabel;
        private UnityEngine.GameObject _extractPanelSource;

        private int _curHatchIndex;
        private PetEggSlot _curMovieEggSlot;
        private bool _startVisible = false;

        public void Initialize()
        {
            _extractPanelSource = (GameObject)GameObjectPool.Instance.Require("UI/Pet/PetExtractPanel");
            _extractPanel = ((GameObject)Object.Instantiate(_extractPanelSource)).transform;
            _bookButton = _extractPanel.Find("BookButton").gameObject;
            _boxGrid = _extractPanel.Find("BoxGrid").gameObject;
            // Passing true also collects inactive slots. Their order in the hierarchy becomes the
            // index each slot reports and the price index used by RefreshEggDiamond.
            _eggSlots = _boxGrid.GetComponentsInChildren<PetEggSlot>(true);
            UIEventListener.Get(_bookButton).onClick = HandleBookButtonClick;
            for (int i = 0; i < _eggSlots.Length; i++)
            {
                _eggSlots[i].HatchDeleg = HandleHatchButtonClick;
            }
        }

        private void OnPetChipCountClick(UnityEngine.GameObject go)
        {
        }

        private void OnClickInfoBtnDlg(string confirmTxt)
        {
        }

        /// <summary>
        /// Gives slot i the index i, which PetEggSlot uses to read its price from
        /// XUtility.PetEggPrices, and passes true so the slot binds its hatch button. For example,
        /// the third slot shows PetEggPrices[2].
        /// </summary>
        public void RefreshEggDiamond()
        {
            for (int i = 0; i < _eggSlots.Length; i++)
            {
                _eggSlots[i].UpdateData(i, true);
            }
        }

        private void HandleBookButtonClick(UnityEngine.GameObject go)
        {
            if (BookDeleg != null)
            {
                BookDeleg();
            }
        }

        public void SetVisible(bool isVisible)
        {
        }

        private void HandleHatchButtonClick(int index)
        {
            if (PetSelectedDeleg != null)
            {
                PetSelectedDeleg(index);
            }
        }

        private void RandomPlayEggIdle()
        {
        }

        private void RandomPlayIdle()
        {
        }

        public void Uninitialize()
        {
            Object.Destroy(_extractPanel.gameObject);
        }

        private void UnInitGrid()
        {
        }
    }
}
