/*
 * Shows the pet book panel. Initialize takes the panel prefab from GameObjectPool and instantiates
 * a copy, and UnInitialize destroys that copy, so the two calls go in pairs. Slot clicks are
 * exposed through SlotClickDelegate with the slot index, and PetSlots maps an index to its
 * PetBookSlot. PetBookState creates a new face each time it is entered.
 */
using Assets.Scripts.Common;
using Protocol;
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.Pet
{
    public class PetBookFace
    {
        public delegate void DelegateSlotClick(uint index);

        /// <summary>
        /// Resource path for a single book slot prefab, separate from the panel path used in
        /// Initialize.
        /// </summary>
        public const string PerfabPath = "DynamicPrefabs/UI/Component/Pet/PetBookSlot";

        public DelegateSlotClick SlotClickDelegate;

        private UnityEngine.GameObject _petBook;
        private UnityEngine.Transform _petGrid;

        private UISprite _levelIcon;
        private UnityEngine.GameObject _modelRoot;
        private UILabel _nameLabel;
        private UILabel _petLevelLabel;
        private UISlider _petLevelSlider;
        private UILabel _activeSkillLabel;
        private UILabel _assistSkillLabel;
        private UnityEngine.GameObject _selectedFrame;
        public System.Collections.Generic.Dictionary<uint, PetBookSlot> PetSlots;
        private UnityEngine.GameObject _petBookSource;

        /// <summary>
        /// 初始化
        /// </summary>
        public void Initialize()
        {
            // The pooled object serves only as the template. Object.Instantiate makes the copy
            // that UnInitialize later destroys.
            _petBookSource = (UnityEngine.GameObject)GameObjectPool.Instance.Require("UI/Pet/PetBookPanel");
            _petBook = (UnityEngine.GameObject)Object.Instantiate(_petBookSource);
        }



        /// <summary>
        /// 批量添加item
        /// </summary>
        /// <param name="startIndex">开始的index</param>
        /// <param name="len">长度</param>
        public void AddMultipleSlots(uint startIndex, uint len)
        {
        }

        /// <summary>
        /// 添加宠物本的item
        /// </summary>
        /// <param name="index"></param>
        public void AddSlot(uint index)
        {
        }

        private void RefreshSelectPetInfo(uint index)
        {
        }
        private void HandleSlotClick(uint index)
        {
        }

        private void SelectedItem(uint index)
        {
        }

        /// <summary>
        /// 宠物本是否可视
        /// </summary>
        /// <param name="isVisible"></param>
        public void SetVisible(bool isVisible)
        {
        }

        public void UnInitialize()
        {
            // Destroys only the instance; the pooled source stays with GameObjectPool.
            Object.Destroy(_petBook);
        }
    }
}
