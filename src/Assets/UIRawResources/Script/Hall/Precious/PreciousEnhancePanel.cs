/*
 * Holds the state of a panel for enhancing a chosen precious item, with separate diamond and gold
 * enhance buttons, each with its own cost icon, text root and cost label. The delegate types set
 * up a two-step selection: a PreciousSelectedDeleg handler receives an OnSelectPreciousCallback
 * and hands the chosen PreciousHoldInfo back through it. HanleSelectedPrecious has that callback's
 * signature. HandleUpgradeResult receives the item, its old level, a success flag and an active
 * value. The _lastEnhence* fields and the public finish callback sit beside
 * StartEnhanceResultAnimation.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Common.FunctionQueue;
using Assets.Scripts.Logical.Precious;
using Assets.Scripts.Logical.Precious.Config;
using Assets.UIRawResources.Script.Genral;
using UnityEngine;
namespace Assets.UIRawResources.Script.Hall.Precious
{
    public class PreciousEnhancePanel
    {
        public delegate void OnPreciousEnhanceClosed();

        /// <summary>
        /// The chosen item comes back through the callback argument, not as a return value, so the
        /// handler can supply it later.
        /// </summary>
        public delegate void OnPreciousSelected(OnSelectPreciousCallback callback);

        public delegate void OnSelectPreciousCallback(PreciousHoldInfo holdInfo);

        private Transform _panelRoot;
        private GameObject _closeButton;
        private GameObject _selectedButton;
        private GameObject _preciousBagSlot;
        private GameObject _diamondEnhancedButton;
        private Transform _diamondCostIcon;
        private Transform _diamondTxtRoot;
        private UILabel _diamondCostLabel;
        private GameObject _goldEnhancedButton;
        private Transform _goldCostIcon;
        private Transform _goldTxtRoot;
        private UILabel _goldCostLabel;
        private GameObject _infoRoot;
        private UILabel _infoNameLabel;
        private UILabel _infoDescLabel;
        private UILabel _infoLevelLabel;
        private UITexture _infoIconSprite;
        private UILabel _noteTitleLabel;
        private UILabel _noteLabel;
        private GameObject _panelEnhancePrefab;
        private bool _isNoneSelectd;
        private bool _isVisible;

        /// <summary>
        /// Same uint type as the hold info's server-side IDs kept in _lastEnhenceEquipSvrID.
        /// </summary>
        private uint _preciousID;

        private GameObject _enhenceProcessEffect;

        private bool _lastEnhenceResule;

        private uint _lastEnhenceEquipSvrID;

        /// <summary>
        /// Int, like the activeValue argument of HandleUpgradeResult.
        /// </summary>
        private int _lastEnhenceActiveValue;

        /// <summary>
        /// This is a public field, not an event, so any code can assign or replace it outright. Its
        /// type matches StartEnhanceResultAnimation's parameter.
        /// </summary>
        public DelegateVoidVoid _enhenceAnimFinishCallback;

        public event OnPreciousSelected PreciousSelectedDeleg;

        public event OnPreciousEnhanceClosed PreciousEnhanceClosedDeleg;

        public void Initialize()
        {
        }

        public void UnInitialize()
        {
        }

        public void SetVisible(bool isVisible)
        {
        }

        private void HandleCloseButton(GameObject go)
        {
        }

        private void HandleSelectedButton(GameObject go)
        {
        }

        /// <summary>
        /// Has the OnSelectPreciousCallback signature, so it can be handed over as the callback
        /// when the selection event is raised.
        /// </summary>
        private void HanleSelectedPrecious(PreciousHoldInfo holdInfo)
        {
        }

        private void Refresh()
        {
        }

        private void HandleEnhancedButton(GameObject go)
        {
        }

        private void HandleCancelBuyCoin()
        {
        }

        private void HandleBuyFinish()
        {
        }

        /// <summary>
        /// Takes both the current level and the maximum level, and both the current and the
        /// next-level descriptions, as separate arguments.
        /// </summary>
        public void SetData(string iconName, int level, int maxLevel, string nameStr, string desc,
            string nextLevelDesc)
        {
        }

        /// <summary>
        /// oldlevel is a ushort, while SetData takes levels as int.
        /// </summary>
        private void HandleUpgradeResult(PreciousHoldInfo holdinfo, ushort oldlevel, bool success, int activeValue)
        {
        }

        private void StartEnhanceResultAnimation(DelegateVoidVoid finishCallback)
        {
        }
    }
}
