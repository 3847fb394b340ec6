/*
 * Holds the state of a singleton dialog for one precious item: its server ID, its bag slot, name,
 * level and description labels, an effect object, and the equip, sale and close buttons. SetData
 * has two overloads, one taking a PreciousHoldInfo with the current Role and one taking a bag
 * slot's data. The equip button's mode is one of four EquipBtnType values, kept in _equipBtnType
 * and set through SetEquipBtnType. Listeners subscribe to events for equip, unequip, sale and
 * close.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Precious;
using Assets.Scripts.Logical.Player;
using Assets.UIRawResources.Script.Genral;
using UnityEngine;
namespace Assets.UIRawResources.Script.Hall.Precious
{
    public class PreciousDetailDialog : Singleton<PreciousDetailDialog>
    {
        public delegate void OnPreciousCloseClick();

        /// <summary>
        /// Equip, unequip and sale handlers take the item's uint server ID.
        /// </summary>
        public delegate void OnPreciousEquipClick(uint svrID);

        public delegate void OnPreciousSaleClick(uint svrID);

        private Transform _panelRoot;
        private GameObject _saleBtn;
        private UILabel _saleBtnLabel;
        private Transform _equipBtnRoot;
        private UIButtonWidget _equipBtn;
        private UILabel _equipBtnLabel;
        private GameObject _closeBtn;
        private bool _isVisible;
        private bool _isInitialize;
        private PreciousBagSlot _preciousSlot;
        private UILabel _nameLabel;
        private UILabel _levelLabel;
        private UILabel _descLabel;
        private UILabel _worldviewDescLeable;
        private GameObject _effectObject;
        private GameObject _effectPerfab;
        /// <summary>
        /// Same type as the ID argument of the equip, unequip and sale events.
        /// </summary>
        private uint _svrID;
        private EquipBtnType _equipBtnType;
        private bool _isHoldInfo;

        public event OnPreciousEquipClick PreciousEquipEvent;

        /// <summary>
        /// Typed with OnPreciousEquipClick, so unequip handlers have the same uint server ID
        /// signature as equip handlers.
        /// </summary>
        public event OnPreciousEquipClick PreciousUnequipEvent;

        public event OnPreciousCloseClick PreciousCloseEvent;

        public event OnPreciousSaleClick PreciousSaleEvent;

        public void Initialize()
        {
        }

        public void UnInitialize()
        {
        }

        private void SetEquipBtnType(EquipBtnType type)
        {
        }

        public void SetData(PreciousHoldInfo holdInfo, Role curRole)
        {
        }

        public void SetData(PreciousBagSlot.PreciousBagSlotData slotData)
        {
        }

        private void RefreshBtn()
        {
        }

        private void HandleButtonClick(GameObject go)
        {
        }

        private void HandleCloseBtnClick(GameObject go)
        {
        }

        /// <summary>
        /// Private to the dialog, so only its own members can pick a button mode.
        /// </summary>
        private enum EquipBtnType
        {
            Equip,
            UnEquip,
            UnHold,
            UnEquipable
        }
    }
}
