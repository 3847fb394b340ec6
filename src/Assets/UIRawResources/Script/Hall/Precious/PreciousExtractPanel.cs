/*
 * Builds the chest-extraction panel. Initialize instantiates the panel prefab taken from
 * GameObjectPool, then creates one ChestBoxData per entry in the chest configuration. Each box
 * finds its button under the panel root by its chest type's name. A click on a box calls
 * HandleBoxBtnClick, which raises PreciousBoxSelectedDeleg with that chest's ID. UnInitialize
 * destroys the instantiated panel and the box buttons beneath it. Separate events exist for the
 * book and clip buttons.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Precious;
using Assets.Scripts.Logical.Precious.Config;
using UnityEngine;
using Assets.UIRawResources.Script.Genral;
using Protocol;
using RESINFO;
namespace Assets.UIRawResources.Script.Hall.Precious
{
    public class PreciousExtractPanel
    {
        /// <summary>
        /// Groups one chest's button, box animation, cost icon and label with its chest ID.
        /// </summary>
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
            public int ChestID;

            /// <summary>
            /// Transform.Find returns null when no child matches nodePath. The .gameObject read
            /// then throws NullReferenceException, which stops the whole InitChestBox loop.
            /// </summary>
            public void Initialize(Transform root, string nodePath, PreciousChestType? boxType)
            {
                BoxBtn = root.Find(nodePath).gameObject;
            }

            public void Uninitialize()
            {
            }

            public void RegisterBtnClickEvent(UIEventListener.VoidDelegate callback)
            {
                // Assigns onClick instead of adding to it, so a second registration replaces the
                // earlier handler.
                UIEventListener.Get(BoxBtn).onClick = callback;
            }

            public void ExtractBtnHighLight()
            {
            }
        }

        public delegate void OnPreciousBoxSelected(int chestID);

        public delegate void OnPreciousClipClick();

        private GameObject _bookButton;

        /// <summary>
        /// Filled by InitChestBox; it has one entry per chest config entry, in the same order.
        /// </summary>
        private ChestBoxData[] _chestBoxs;

        private Transform _panelRoot;

        private GameObject _clipBtn;

        private UILabel _chipNumLabel;

        public event OnPreciousBoxSelected PreciousBoxSelectedDeleg;

        public event PreciousBookPanel.OnOpenPreciousBook OpenPreciousBookDeleg;

        public event OnPreciousClipClick OpenPreciousClipDeleg;

        public void Initialize()
        {
            // The copy made by Instantiate, not the pooled prefab, becomes _panelRoot.
            // InitChestBox must run after this line because it looks up buttons under _panelRoot.
            _panelRoot = ((GameObject)Object.Instantiate(GameObjectPool.Instance.Require("UI/Precious/PreciousExtractPanel"))).transform;
            InitChestBox();
        }

        public void UnInitialize()
        {
            // Unity destroys children with their parent, so this also removes every chest button
            // found by InitChestBox.
            Object.Destroy(_panelRoot.gameObject);
        }

        private void HandleBookButtonClick(GameObject go)
        {
        }

        private void HandleClipButtonClick(GameObject go)
        {
        }

        private void HandleBoxBtnClick(uint chestID)
        {
            // A field-like event is null when it has no subscribers, so this check avoids invoking
            // a null delegate. The chest ID goes out as int. For example, a ChestID of 3 passes
            // through as (uint)3 and then (int)3 unchanged.
            if (PreciousBoxSelectedDeleg != null)
            {
                PreciousBoxSelectedDeleg((int)chestID);
            }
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

        /// <summary>
        /// One box for each chest of the chest table, found under the panel by its chest type's name.
        /// </summary>
        public void InitChestBox()
        {
            // The number of chests comes from the config, so the boxes are collected in a list
            // first and then copied into the array.
            System.Collections.Generic.List<ChestBoxData> chestBoxs = new System.Collections.Generic.List<ChestBoxData>();
            // Box order follows the enumeration order of the config's Values collection.
            foreach (PreciousChestConfig.ChestConfigData data in PreciousModule.Instance.Manager.Config.ChestConfig.ChestConfig.Values)
            {
                ChestBoxData box = new ChestBoxData();
                // The config ID is cast to int here and back to uint in the click lambda. Values
                // that fit in int round-trip unchanged.
                box.ChestID = (int)data.ID;
                // The enum value's name is the child path. For example, a chest type value named X
                // makes the box look for a child node named X under the panel.
                box.Initialize(_panelRoot, data.Type.ToString(), data.Type);
                // box is a new local on each pass, so every lambda captures its own box. ChestID
                // is read when the click happens.
                box.RegisterBtnClickEvent(go => HandleBoxBtnClick((uint)box.ChestID));
                chestBoxs.Add(box);
            }
            _chestBoxs = chestBoxs.ToArray();
        }

        private void SetCoinIconSprite(UITexture sprite, MGROUP_CS_COINTYPE coinType)
        {
        }

        private void HandleCoinChangeEvent(MGROUP_CS_COINTYPE cointype, int change, int curval)
        {
        }
    }
}
