using Assets.Scripts.Common;
using Assets.Scripts.Logical.Precious;
using Assets.Scripts.Logical.Precious.Config;
using UnityEngine;
using Assets.UIRawResources.Script.Genral;
using Protocol;
using RESINFO;
namespace Assets.UIRawResources.Script.Hall.Precious
{
    /// <summary>
    /// Panel of treasure chests; each chest keeps its own button, animation, cost and effects in a
    /// ChestBoxData.
    /// </summary>
    public class PreciousExtractPanel
    {
        private class ChestBoxData
        {
            private Transform _effectRoot;
            private GameObject _effectObject;
            private Transform _btnEffectRoot;
            private GameObject _btnEffectObject;

            public GameObject BoxBtn;
            public PreciousBoxAni BoxAni;
            public UITexture BoxCostIcon;
            public UILabel BoxCostLabel;
            /// <summary>
            /// Chest ID sent through PreciousBoxSelectedDeleg when this box is clicked.
            /// </summary>
            public int ChestID;

            /// <summary>
            /// boxType is nullable, so a box can be set up without a chest type.
            /// </summary>
            public void Initialize(Transform root, string nodePath, PreciousChestType? boxType)
            {
            }

            public void Uninitialize()
            {
            }

            public void RegisterBtnClickEvent(UIEventListener.VoidDelegate callback)
            {
            }

            public void ExtractBtnHighLight()
            {
            }
        }

        public delegate void OnPreciousBoxSelected(int chestID);

        public delegate void OnPreciousClipClick();

        private GameObject _bookButton;

        private ChestBoxData[] _chestBoxs;

        private Transform _panelRoot;

        private GameObject _clipBtn;

        private UILabel _chipNumLabel;

        public event OnPreciousBoxSelected PreciousBoxSelectedDeleg;

        /// <summary>
        /// Reuses the book panel's delegate type so book-opening listeners match.
        /// </summary>
        public event PreciousBookPanel.OnOpenPreciousBook OpenPreciousBookDeleg;

        public event OnPreciousClipClick OpenPreciousClipDeleg;

        public void Initialize()
        {
        }

        public void UnInitialize()
        {
        }

        private void HandleBookButtonClick(GameObject go)
        {
        }

        private void HandleClipButtonClick(GameObject go)
        {
        }

        /// <summary>
        /// Takes a uint, while the event delegate takes an int chest ID.
        /// </summary>
        private void HandleBoxBtnClick(uint chestID)
        {
        }

        public void SetVisible(bool isVisible)
        {
        }

        public void Refresh()
        {
        }

        public void RefreshChipNum()
        {
        }

        public void InitChestBox()
        {
        }

        private void SetCoinIconSprite(UITexture sprite, MGROUP_CS_COINTYPE coinType)
        {
        }

        /// <summary>
        /// Coin-change listener that keeps the chest cost display up to date.
        /// </summary>
        private void HandleCoinChangeEvent(MGROUP_CS_COINTYPE cointype, int change, int curval)
        {
        }
    }
}
