/*
 * Shows the dialog for a newly obtained pet. Initialize instantiates the pooled dialog prefab and
 * sends clicks on its bag and use buttons to one handler, which raises PutInBagDeleg or
 * UseNowDeleg. UpdateData stores the pet whose ID the use event carries, and SetVisible toggles
 * the dialog and notifies OnVisibleChangeDelegate. PetExtractState holds an instance in
 * GetPetDialogFace.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Pet;
using Protocol;
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.Pet
{
    public class PetGetDialogFace
    {

        public delegate void OnPutInBag();
        private OnPutInBag _putInBagDeleg;
        /// <summary>
        /// All three events lock this instance while adding or removing, so subscriptions from
        /// different threads can't overwrite each other's combined delegate.
        /// </summary>
        public event OnPutInBag PutInBagDeleg
        {
            add { lock (this) { this._putInBagDeleg += value; } }
            remove { lock (this) { this._putInBagDeleg -= value; } }
        }

        public delegate void OnUseNow(uint petId);
        private OnUseNow _useNowDeleg;
        public event OnUseNow UseNowDeleg
        {
            add { lock (this) { this._useNowDeleg += value; } }
            remove { lock (this) { this._useNowDeleg -= value; } }
        }

        public delegate void OnVisibleChange(bool isVisible);
        private OnVisibleChange _visibleChangeDeleg;
        public event OnVisibleChange OnVisibleChangeDelegate
        {
            add { lock (this) { this._visibleChangeDeleg += value; } }
            remove { lock (this) { this._visibleChangeDeleg -= value; } }
        }

        /// <summary>
        /// A plain public field rather than an event, so any holder may assign or invoke it.
        /// </summary>
        public Assets.Scripts.Common.FunctionQueue.DelegateVoidVoid OnDialogClose;

        private UnityEngine.GameObject _petGetDialogSource;
        private UILabel _titleLabel;
        private UILabel _msgLabel;
        private UIGrid _attrGrid;
        private UISprite _rarityIcon;

        private UISprite _stateSprite;
        private UnityEngine.GameObject _stateEffectObj;

        private UnityEngine.GameObject _gainModelRoot;

        private UnityEngine.GameObject _effectBgRoot;
        private UnityEngine.GameObject _effectStarRoot;
        private UnityEngine.GameObject _effectStateRoot;

        private UnityEngine.GameObject _effectBgObject;
        private UnityEngine.GameObject _effectStarObject;
        private UnityEngine.GameObject _effectStateObject;

        UnityEngine.GameObject _bagButton;
        UnityEngine.GameObject _useButton;

        UnityEngine.GameObject _effectBgPerfab;
        UnityEngine.GameObject _effectStatePerfab;
        UnityEngine.GameObject _effectStarPerfab;
        UnityEngine.GameObject _generalAttrSliderPrefab;
        UnityEngine.GameObject _generalAttrTxtPrefab;

        private UnityEngine.Transform _dialog;
        private UnityEngine.Transform _attrSliderItem;
        private UnityEngine.Transform _attrTextItem;
        private UnityEngine.Transform _gainOriginTransformParent;
        private int _gainOriginLayer;
        private bool _gainOriginActive;
        private RolePet _currentShowPet;
        
        private bool _isConvertMoney;

        public void Initialize()
        {
            _petGetDialogSource = (GameObject)GameObjectPool.Instance.Require("UI/Pet/PetGetDialog");
            _dialog = ((GameObject)Object.Instantiate(_petGetDialogSource)).transform;
            _bagButton = _dialog.Find("BagButton").gameObject;
            _useButton = _dialog.Find("UseButton").gameObject;
            UIEventListener.Get(_bagButton).onClick = HandleButtonClick;
            UIEventListener.Get(_useButton).onClick = HandleButtonClick;
        }

        public void Uninitialize()
        {
        }



        /// <summary>
        /// Both buttons share this handler. The clicked object is compared by reference with the
        /// stored buttons, and any other object does nothing.
        /// </summary>
        private void HandleButtonClick(UnityEngine.GameObject go)
        {
            if (go == this._bagButton)
            {
                if (this._putInBagDeleg != null)
                {
                    this._putInBagDeleg();
                }
            }
            else if (go == this._useButton)
            {
                if (this._useNowDeleg != null)
                {
                    // UpdateData must have stored a pet before the use button is pressed, because
                    // its ID is read here.
                    this._useNowDeleg(_currentShowPet.ID);
                }
            }
        }


        /// <summary>
        /// 设置可见性
        /// </summary>
        /// <param name="isVisible"></param>
        public void SetVisible(bool isVisible)
        {
            // Needs Initialize to have run first, for _dialog. Listeners are told after the active
            // state changes, and they receive the same flag.
            _dialog.gameObject.SetActive(isVisible);

            if (this._visibleChangeDeleg != null)
            {
                this._visibleChangeDeleg(isVisible);
            }
        }

        /// <summary>
        /// Stores the pet so that a later use click can report its ID.
        /// </summary>
        public void UpdateData(RolePet rolePet, MGROUP_CS_GET_RESULT stateType)
        {
            _currentShowPet = rolePet;
        }
    }
}
