/*
 * Dialog for picking one PreciousBagSlot from a grid. SelectEquipDialogParam supplies the texts, a
 * wanted equip ID, the slot data list and two callbacks. PositiveBtnClickEvent gets the chosen
 * slot's data plus the whole parameter object, and DialogCloseEvent takes no arguments. The item
 * keeps the currently selected slot and a TweenScale frame next to its label, button and grid
 * references.
 */
using UnityEngine;
using System.Collections.Generic;
using Assets.Scripts.Common.FunctionQueue;
using uSequencer;

namespace Assets.UIRawResources.Script.Genral
{
    public class SelectEquipDialogItem : DialogItem
    {
        /// <summary>
        /// Handing back the param object lets one handler read WantEquipID and the other request
        /// fields alongside the chosen slot.
        /// </summary>
        public delegate void SelectPositveEvent(PreciousBagSlot.PreciousBagSlotData targetSlotData, SelectEquipDialogParam dialogData);

        public class SelectEquipDialogParam
        {
            public string Title;
            public string DescMsg;
            public string PositiveBtnName;
            public string NegativeBtnName;
            public uint WantEquipID;
            public List<PreciousBagSlot.PreciousBagSlotData> SlotDatas;
            public SelectPositveEvent PositiveBtnClickEvent;

            public DelegateVoidVoid DialogCloseEvent;
        }

        #region Private Data

        private UILabel _titleLabel;
        private GameObject _positiveBtn;
        private UILabel _positiveLabel;
        private GameObject _negativeBtn;
        private UILabel _negativeLabel;
        private UILabel _msgLabel;
        private UIGrid _slotGrid;
        private TweenScale _selectFrame;
        private PreciousBagSlot _selectedBagSlot;
        private SelectEquipDialogParam _dialogData;

        #endregion
        protected override void OnInitialize()
        {
        }

        protected override void Draw()
        {
        }

        private void HandleSlotClick(PreciousBagSlot slot)
        {
        }

        private void HandlePositiveBtnClick(GameObject go)
        {
        }

        private void HandleNegativeBtnClick(GameObject go)
        {
        }

        protected override void DoConfigDialog(object data)
        {
        }


        protected override void OnUnInitialize()
        {

        }
    }
}
