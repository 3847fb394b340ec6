/*
 * Drives the pet list screen and the treasure bag views. Entering PetListState creates a
 * PetListFace, sets its book, hatch and level-up delegates and initializes it. The face
 * instantiates the list panel, numbers each PetListSlot by its position and relays slot button
 * clicks as that index, and PetListState answers by building a PetLevelUpFace. Leaving the state
 * destroys both panels and clears the top-bar back binding. PreciousColumnPanel.Initialize finds
 * its PreciousBagPanel and extract button, then turns each held treasure into a
 * PreciousBagSlotData for the bag panel, which fills its slots in order and hides the rest.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.Pet
{
    using Assets.Scripts.Common;
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Owns one instance of the pet list panel and turns its button events into calls on the three
    /// public delegates. Each handler reads its delegate when the click happens and does nothing
    /// while it is null, so the owner may assign them before or after Initialize.
    /// </summary>
    public class PetListFace
    {
        /// <summary>
        /// Raised when the book button is clicked; PetListState points it at its switch to the book
        /// state.
        /// </summary>
        public OnBookClick BookDeleg;
        public OnHatchClick HatchDeleg;
        /// <summary>
        /// Receives a slot's position index; PetListState points it at HandlePetLevelUp.
        /// </summary>
        public OnOpenLevelUp LevelUpDeleg;
        /// <summary>
        /// Root of the instantiated list panel. It is null until Initialize runs and is the object
        /// UnInitialize destroys.
        /// </summary>
        public Transform PetOptionPanel;
        private GameObject _petItems;
        private PetExtractSlot _petExtractSlot;
        private GameObject _bookButton;
        private Transform _petSlotGrid;
        private UIViewport _viewport;
        private UIDraggableCamera _camera;
        private List<PetListSlot> _slotList;
        private Transform _listRoot;
        private bool _isStartShowList;

        /// <summary>
        /// Must run before any click can reach the delegates, because this is where every listener
        /// and slot index gets attached.
        /// </summary>
        public void Initialize()
        {
            // Instantiates a copy of the pooled prefab, so the shown panel can later be destroyed
            // without touching the pooled asset.
            PetOptionPanel = ((GameObject)Object.Instantiate(GameObjectPool.Instance.Require("UI/Pet/PetListPanel"))).transform;
            // Passing true also finds the extract slot when it sits on an inactive object. If the
            // prefab has none, this returns null and the next line throws.
            _petExtractSlot = PetOptionPanel.GetComponentInChildren<PetExtractSlot>(true);
            // The extract slot reports a hatch request through this assignment, which replaces any
            // handler it held before.
            _petExtractSlot.EnterHatchDeleg = HandleHatchButtonClick;
            // Transform.Find looks for a child by this exact name; if there is none it returns
            // null, and reading gameObject then throws.
            _bookButton = PetOptionPanel.Find("BookButton").gameObject;
            // Assigning with = rather than adding leaves the button with this single click
            // handler.
            UIEventListener.Get(_bookButton).onClick = HandleBookButtonClick;
            // The list keeps the order in which Unity returns the slots, inactive ones included,
            // and that position becomes each slot's index. With three slots found, they get 0, 1
            // and 2, and a click on the second slot's button reaches LevelUpDeleg as 1.
            _slotList = new List<PetListSlot>(PetOptionPanel.GetComponentsInChildren<PetListSlot>(true));
            for (int i = 0; i < _slotList.Count; i++)
            {
                // The index passed on is the slot's position in this list, not a pet ID.
                _slotList[i].Initialize(i);
                // Setting the callback after Initialize works, because the slot's click handler
                // reads BuyOrLevelUpDeleg only at the moment the button is clicked.
                _slotList[i].BuyOrLevelUpDeleg = HandleOpenLevelUp;
            }
        }

        public void UnInitialize()
        {
            // Destroys the panel created in Initialize. If Initialize has not run, PetOptionPanel
            // is null and this throws. PetListState calls this from OnStateLeave.
            Object.Destroy(PetOptionPanel.gameObject);
        }

        public void ResetDragablePetState()
        {
        }

        public void OnPetUpgraded(uint petid)
        {
        }

        public void RepositionPetList()
        {
        }

        public void RemovePetSlot(int index)
        {
        }

        private void HandlePetSlotSelected(int index)
        {
        }

        /// <summary>
        /// Passes the slot's position index through unchanged; when no listener is set, the click
        /// is dropped.
        /// </summary>
        private void HandleOpenLevelUp(int index)
        {
            if (LevelUpDeleg != null)
            {
                LevelUpDeleg(index);
            }
        }

        private void HandleBuyBargainPet(int index)
        {
        }

        private void SlotOnOnBargainExpired(int index)
        {
        }

        public void UpdateSlotDatas()
        {
        }

        public void ShowPetList()
        {
        }

        public void OnSelectPet(uint petID)
        {
        }

        public void SetVisible(bool isVisible)
        {
        }

        /// <summary>
        /// The clicked object is ignored; only whether BookDeleg is set decides if anything
        /// happens.
        /// </summary>
        private void HandleBookButtonClick(GameObject go)
        {
            if (BookDeleg != null)
            {
                BookDeleg();
            }
        }

        /// <summary>
        /// Reached through the extract slot's EnterHatchDeleg rather than through a direct button
        /// listener.
        /// </summary>
        private void HandleHatchButtonClick()
        {
            if (HatchDeleg != null)
            {
                HatchDeleg();
            }
        }

        public delegate void OnBookClick();

        public delegate void OnHatchClick();

        /// <summary>
        /// Delegate type for LevelUpDeleg. The int is a slot's position in the list, not a pet ID.
        /// </summary>
        public delegate void OnOpenLevelUp(int index);
    }
}

/// <summary>
/// One entry in the pet list. It keeps the position index given by PetListFace and reports it
/// through BuyOrLevelUpDeleg when its buy/level-up button is clicked.
/// </summary>
public class PetListSlot : MonoBehaviour
{
    public OnBuyOrLevelUp BuyOrLevelUpDeleg;
    public OnPetSlotSelect PetSlotSelectDeleg;
    public GameObject BuyLevelupButton;
    public UILabel CostLabel;
    public UITexture CostIcon;
    public GameObject NewEventIcon;
    public UISprite LevelIcon;
    public GameObject ModelRoot;
    public UILabel NameLabel;
    public GameObject SelectedCheckIcon;
    public GameObject LimitBuyObject;
    public UILabel LimitBuyLabel;
    public UILabel PetLevelLabel;
    public UISlider PetLevelSlider;
    public UISprite PetLevelSliderBg;
    public UILabel ActiveSkillLabel;
    public UISprite ActiveSkillBackground;
    public UILabel AssistSkillLabel;
    public UISprite AssistSkillBackground;
    public UISprite Background;
    public UISprite NameTitleSprite;
    public UISprite PetShadow;
    /// <summary>
    /// Set only by Initialize, the same call that attaches the button handler, so any index
    /// reported is the one assigned there.
    /// </summary>
    private int _index;
    [HideInInspector]
    public bool IsBargain;
    [HideInInspector]
    public int Rarity;
    private bool _hasButtonClicked;
    private int _deadLineSeconds;

    /// <summary>
    /// The Synchronized attribute makes subscribing to and unsubscribing from this event take a
    /// lock on the slot instance.
    /// </summary>
    [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public event OnBargainExpiredEvent OnBargainExpired;

    private void DeadLineTimer()
    {
    }

    /// <summary>
    /// Forwards the stored index rather than the clicked GameObject, and does nothing while no
    /// callback is assigned.
    /// </summary>
    private void HandleBuyLevelupButtonClick(GameObject go)
    {
        if (BuyOrLevelUpDeleg != null)
        {
            BuyOrLevelUpDeleg(_index);
        }
    }

    private void HandlePetSelected(GameObject go)
    {
    }

    /// <summary>
    /// Can be called again to renumber a slot: the index is overwritten and the click handler is
    /// reassigned, not added a second time.
    /// </summary>
    public void Initialize(int index)
    {
        _index = index;
        UIEventListener.Get(BuyLevelupButton).onClick = HandleBuyLevelupButtonClick;
    }

    public void MarkUpAsUsed()
    {
    }

    public void SetLevelProgress(int curProgress, int maxProgress)
    {
    }

    public void SetSelected(bool isSelected)
    {
    }

    private void Start()
    {
    }

    public void UnInitialize()
    {
    }

    private void Update()
    {
    }

    public void UpdateData(Assets.Scripts.Logical.Pet.RolePet rolePet)
    {
    }

    public void ChangeType(SlotType type,int level)
    {
    }

    private void ChangeButtonType(SlotType type, int level)
    { }
    

    public delegate void OnBargainExpiredEvent(int index);

    /// <summary>
    /// The int carries the slot's index from Initialize.
    /// </summary>
    public delegate void OnBuyOrLevelUp(int index);

    public delegate void OnPetSlotSelect(int index);

    public enum SlotType
    {
        PetRecommend,
        PetUsed,
        PetUnUsed
    }


}

namespace Assets.UIRawResources.Script.Hall.Pet
{
    using Assets.UIRawResources.Script.Hall.State;
    using Protocol;
    using pt = Protocol;
    using System.Collections.Generic;
    using UnityEngine;
    using Assets.Scripts.Common;
    using Assets.Scripts.Logical.Pet;
    using Protocol;

    /// <summary>
    /// A state of the pet state machine that shows the pet list. OnStateEnter builds the list face,
    /// and OnStateLeave tears it down together with any open level-up face, so the two are expected
    /// to be called in that order.
    /// </summary>
    public class PetListState : IState
    {
        /// <summary>
        /// The key passed to ChangeState to enter this state, in the same way this class uses
        /// PetExtractState.StateName and PetBookState.StateName.
        /// </summary>
        public const string StateName = "PetListState";
        public HallPetState PetParentState;
        private PetListFace _listFace;
        private PetLevelUpFace _petLevelUpFace;
        /// <summary>
        /// Must be assigned before a hatch or book click arrives, because those handlers call
        /// ChangeState on it.
        /// </summary>
        public StateMachine PetStateMachine;
        /// <summary>
        /// Position index of the slot whose level-up was requested last, as delivered by the list
        /// face.
        /// </summary>
        private int _curLevelUpPetIndex;
        private bool _levelUpShowing;
        private uint _lastPetId;
        private uint _stConvertMoney;
        private Protocol.MGROUP_CS_GET_RESULT _stateType;

        public void AddPetSlot(RolePet p)
        {
        }

        /// <summary>
        /// Called by PetListFace with a slot's position index. It remembers that index, then builds
        /// and initializes a new level-up face, which OnStateLeave later uninitializes.
        /// </summary>
        public void HandlePetLevelUp(int index)
        {
            _curLevelUpPetIndex = index;
            _petLevelUpFace = new PetLevelUpFace();
            _petLevelUpFace.Initialize();
        }
        public void HandleRecevieDialogClose()
        {

        }
        private void HandleBackBtnClick()
        {
            // Leaves the pet area entirely by switching the hall-level state machine, not
            // PetStateMachine, to the main hall view.
            HallUIScene.Instance.HallStateMachine.ChangeState(HallMainViewState.StateName);
        }

        private void HandleDialogClosed()
        {
        }

        private void HandleHatchPanelOpen()
        {
            // Target of the list face's hatch callback; it switches the pet state machine to the
            // extract state.
            PetStateMachine.ChangeState(PetExtractState.StateName);
        }

        private void HandleLevelBackToList()
        {
        }

        private void HandleOpenListBookPanel()
        {
            // Target of the list face's book callback; it switches the pet state machine to the
            // book state.
            PetStateMachine.ChangeState(PetBookState.StateName);
        }

        private void HandleUsePetAndClosed(uint petId)
        {
        }

        public void InitializeState()
        {
        }

        private void OnPetPurchaseCompleted(bool succ, pt.SCPKG_PET_BUY_RSP data)
        {
        }

        private void OnPetPurchaseMoviePlayFinished()
        {
        }

        public void OnPetUpgraded(uint petid)
        {
        }

        public void OnSelectPet(uint petId)
        {
        }

        /// <summary>
        /// Creates a new list face on every entry and hooks its three callbacks to this state's
        /// handlers before the panel is built.
        /// </summary>
        public void OnStateEnter(object usrData = null)
        {
            _listFace = new PetListFace();
            _listFace.HatchDeleg = HandleHatchPanelOpen;
            _listFace.BookDeleg = HandleOpenListBookPanel;
            _listFace.LevelUpDeleg = HandlePetLevelUp;
            _listFace.Initialize();
            // Routes the shared top-bar back button to this state; OnStateLeave clears the binding
            // again.
            FunButtons.TopBarFace.Instance.SetOnTopBackBtnClick(HandleBackBtnClick);
        }

        public void OnStateLeave()
        {
            // Destroys the list panel made on entry; the next OnStateEnter creates a new one.
            _listFace.UnInitialize();
            // A level-up face exists only if HandlePetLevelUp ran while the state was active.
            // Clearing the field afterwards stops a later leave from destroying the same panel
            // twice.
            if (_petLevelUpFace != null)
            {
                _petLevelUpFace.Uninitialize();
                _petLevelUpFace = null;
            }
            // Passing null unhooks the back button, so it no longer calls into this state once the
            // state is left.
            FunButtons.TopBarFace.Instance.SetOnTopBackBtnClick(null);
        }

        public void OnStateOverride()
        {
        }

        public void OnStateResume()
        {
        }

        public void UninitializeState()
        {
        }
    }
}

namespace Assets.UIRawResources.Script.Hall.Player
{
    using Assets.Scripts.Common;
    using System.Collections.Generic;
    using UnityEngine;

    public class FriendExceedDialog : Singleton<FriendExceedDialog>
    {
        private GameObject _confirmBtn;
        private GameObject _shareBtn;
        private UIButtonWidget _shareBtnWidget;
        private GameObject _myInfo;
        private GameObject _friendInfo;
        private TweenPosition _myInfoAnim;
        private TweenPosition _friendInfoAnim;
        private UILabel _myRank;
        private UITexture _myIcon;
        private UILabel _myNickName;
        private UILabel _myScore;
        private UILabel _friendRank;
        private UITexture _friendIcon;
        private UILabel _friendNickName;
        private UILabel _friendScore;
        private Transform _panelRoot;
        private GameObject _friendExceedPerfab;
        private GameObject _effectRoot;
        private bool _isInitialize;
        private OnFriendExceedDialogClosed _closeCallback;
        private List<string> _currExceedList;
        private string _currExceedFriendUin;

        public void DestroyDialog()
        {
        }

        private void FriendImageCallback(string uin, Texture2D image)
        {
        }

        private void HandleConfirmBtnClick(GameObject go)
        {
        }

        private void HandleShareBtnClick(GameObject go)
        {
        }

        public void Initialize()
        {
        }

        private void MyImageCallback(string uin, Texture2D image)
        {
        }

        private void OnDialogClose()
        {
        }

        private void PlayExceedAnimation(bool play)
        {
        }

        private void ShowFriendExceedInfo(string account)
        {
        }

        public void UnInitialize()
        {
        }

        public delegate void OnFriendExceedDialogClosed();
    }
}

public class InviteAwardSlot : MonoBehaviour
{
    public GameObject CheckRoot;
    public UITexture AwardIcon;
    public UILabel FriendNumLabel;
    public UILabel AwardNumLabel;
    private bool _isReach;
    private bool _isVisible;

    private void OnDestroy()
    {
    }

    public void SetData(bool isReach, string icon, string friendNumStr, string awardNumStr)
    {
    }

    public void SetVisible(bool isVisible)
    {
    }
}

public class PlayerInfoPanelImpl : MonoBehaviour
{
    public OnOpenPavilionPanel OpenPavilionPanelDeleg;
    public GameObject MedalsButton;
    public GameObject PetParent;
    public GameObject RoleParent;
    public UILabel GoldCrownNumLabel;
    public UILabel SliverCrownNumLabel;
    public UILabel CopperCrownNumLabel;
    public UILabel HighestScoreLabel;
    public UILabel MostLevelLabel;
    public UISprite PlayerSexIcon;
    public UILabel PlayerNameLabel;
    public MeshRenderer PlayerPhotoMesh;
    public GameObject ShieldButton;
    public UIGrid PreciousGrid;
    public UITabGroup BookTabGroup;
    public GameObject BookTabRole;
    public GameObject BookTabPet;
    public GameObject BookTabPrecious;
    public UISprite BookTabRoleSprite;
    public UISprite BookTabPetSprite;
    public UISprite BookTabPreciousSprite;
    public UIGrid BookScrollGrid;
    public UIDraggablePanel DragPanel;
    public GameObject CloseBtn;
    private byte _petId;
    private byte _roleId;
    private int _petOriginLayer;
    private Transform _petOriginTransformParent;
    private int _roleOriginLayer;
    private Transform _roleOriginTransformParent;
    private GameObject _roleBagSlotPerfab;
    private GameObject _petBagSlotPerfab;
    private GameObject _preciousBagSlotPerfab;
    private GameObject _preciousEquipSlotPerfab;
    private PreciousEquipItem[] _preciousColumn;
    private string _accountName;
    private byte _curSelect;
    private Assets.Scripts.Logical.Player.Role _role;
    private Transform _modelObject;

    private void HandleBookTabClick(GameObject go)
    {
    }

    public void HandleClosePanel(GameObject obj)
    {
    }

    private void HandleOpenPavilionPanel(GameObject go)
    {
    }

    private void HandlePreciousEquipClick(GameObject go)
    {
    }

    private void HandlePreciousSlotClick(PreciousBagSlot slot)
    {
    }

    private void HandleShieldPlayer(GameObject go)
    {
    }

    private void HeadImageLoadedCallback(string uin, Texture2D image)
    {
    }

    private void InitDetailData()
    {
    }

    private void OnCloseNotSeeUI(string key, string btnName)
    {
    }

    public void OnPreciousDlgClosed()
    {
    }

    private void RefreshList()
    {
    }

    public void SetVisible(bool isVisible)
    {
    }
    private void SetCurUseRoleObj()
    {
    }
    private void SetCurUsePetObj()
    {
    }
    private void SetRoleObjVisible(bool visible)
    {
    }
    private void SetPhoto(Texture2D icon)
    {
    }

    private void SetPetList(Assets.Scripts.Logical.Friend.FriendDetailInfo.FriendDetailData data)
    {
    }

    private void SetPreciousList(Assets.Scripts.Logical.Friend.FriendDetailInfo.FriendDetailData data)
    {
    }

    private void SetRoleList(Assets.Scripts.Logical.Friend.FriendDetailInfo.FriendDetailData data)
    {
    }

    private void Start()
    {
    }

    private void OnDestroy()
    {
    }

    public void UpdateData(string account)
    {
    }

    public void UpdateDetailData(Assets.Scripts.Logical.Friend.FriendDetailInfo.FriendDetailData friendData)
    {
    }

    public delegate void OnOpenPavilionPanel(string account);
}

namespace Assets.UIRawResources.Script.Hall.Player
{
    using Assets.Scripts.Common;
    using Assets.Scripts.Logical.Player;
    using Assets.UIRawResources.Script.Hall.Experience;
    using Assets.UIRawResources.Script.Hall.Player;
    using UnityEngine;

    public class PlayerLevelUpDialog : Singleton<PlayerLevelUpDialog>
    {
        private ExperienceUpDialogFace _experienceUpDialog;
        private GamePlayer.DelegateVoid _confrimCallback;

        public void Initialize()
        {
        }

        private void HandleOnConfirm()
        {
        }

        public void ShowPlayerLevelChange(int level, int diamond, int money,int scoreaddrate,GamePlayer.DelegateVoid confrimcallback)
        {
        }

        public void Uninitialize()
        {
        }
    }

    public class ScreenShotsDialog : Singleton<ScreenShotsDialog>
    {
        private UITexture _captureTexture;
        private GameObject _closeButton;
        private GameObject _sendToFriendBtn;
        private GameObject _sendToFriendshipBtn;
        private UILabel _playerNameLabel;
        private UILabel _gameNameLabel;
        private Transform _panelRoot;
        private GameObject _screenShotsPerfab;
        private bool _isInitialize;
        private string _currShareImageFileName;
        private GameObject _topThreeRoot;
        private bool _isKillTopThree;
        private OnScreenShotsDialogClosed _dialogClosedCallback;
        public OnFriendShipShareSuccess OnFriendShipShareSuccessCallback;
        private bool _friendshipShareSuccess;

        private void CreateScreenShareDialogCallback(string fileName)
        {
        }

        public void DestroyDialog()
        {
        }

        private void CreateShareImage(ScreenSnapshot.ScreenSnapshotCallBack callback)
        {
        }

        public void CreateDialog(ScreenShotsData data)
        {
        }

        private void HandleCloseClick(GameObject go)
        {
        }

        private void HandleSendToFriendBtnClick(GameObject go)
        {
        }

        private void HandleSendToFriendshipBtnClick(GameObject go)
        {
        }

        public void Initialize()
        {
        }

        private void OnShareToFriendImageFinish(string fileName)
        {
        }

        private void OnShareToFriendshipImageFinish(string fileName)
        {
        }
        public void ShowScreenShareDialog(bool isKillTopThree, OnScreenShotsDialogClosed callback, bool friendshipShareSuccess = false)
        {
        }

        public void UnInitialize()
        {
        }

        public delegate void OnFriendShipShareSuccess();

        public delegate void OnScreenShotsDialogClosed();

        /// <summary>
        /// Bundles a captured texture, a flag and a close callback into the single argument that
        /// CreateDialog takes.
        /// </summary>
        public struct ScreenShotsData
        {
            public Texture2D CaptureTexture;
            public bool IsKillTopThree;
            public ScreenShotsDialog.OnScreenShotsDialogClosed DialogClosedCallback;
        }
    }
}

/// <summary>
/// A bag panel whose PreciousBagSlot children display treasure data; PreciousColumnPanel fills it
/// through the list overload of SetData.
/// </summary>
public class PreciousBagPanel : MonoBehaviour
{
    private const int BagRow = 3;
    private UIGrid _preciousGrid;
    private UIGrid _pageGrid;
    private UIDraggablePanel _dragPanel;
    private GameObject _cacheGameObject;
    private GameObject _pagePointPrefab;
    private GameObject _slotPrefab;
    private PreciousBagData _bagData;
    private int _bagColumn;
    private int _curCapacity;
    private Dictionary<UIGrid, List<PreciousBagSlot>> _bagSlots;
    private List<UIGrid> _bagGrids;
    private List<Transform> _bagPagePoints;
    private int _curSelectedPage;
    private bool _isDrag;

    /// <summary>
    /// Subscribing and unsubscribing take a lock on the panel instance through the Synchronized
    /// attribute.
    /// </summary>
    [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public event OnPreciousSlotClick PreciousSlotClickDeleg;

    private void ChangeBagCapacity(int capacity)
    {
    }

    private void HandleBagSlotClick(PreciousBagSlot slot)
    {
    }

    private void HandlePressDragMove(Bounds bounds)
    {
    }

    private void HandleonPressDragFinished()
    {
    }

    private void HandleonPressDragStart()
    {
    }

    public void Initliaze()
    {
    }

    private void RemoveGrid(UIGrid grid)
    {
    }

    private void SelectedPage(int pageIndex)
    {
    }

    public void SetBagColumn(int column)
    {
    }

    public void SetData(PreciousBagData bagData)
    {
    }

    /// <summary>
    /// The slots the panel holds show the treasures in order, each tagged with its treasure's ID;
    /// those past the treasures are hidden.
    /// </summary>
    public void SetData(List<PreciousBagSlot.PreciousBagSlotData> slotDatas, int capacity, bool isShowAddSlot)
    {
        // Collects every slot under the panel, inactive ones included, so slots hidden by an
        // earlier call are reused rather than missed.
        PreciousBagSlot[] slots = GetComponentsInChildren<PreciousBagSlot>(true);
        for (int i = 0; i < slots.Length; i++)
        {
            // Visibility is set on every slot on each call. With five slots and three entries,
            // slots 0 to 2 show data and slots 3 and 4 are hidden. If there are more entries than
            // slots, the extra entries get no slot.
            slots[i].SetVisible(i < slotDatas.Count);
            if (i < slotDatas.Count)
            {
                // UserData keeps the entry's ID as an int; in the default unchecked context, a
                // uint above int.MaxValue turns negative.
                slots[i].UserData = (int)slotDatas[i].ID;
                // Each slot receives its own copy of the struct, so later edits made inside the
                // slot do not change slotDatas.
                slots[i].SetData(slotDatas[i]);
            }
        }
    }

    public void SetVisible(bool isVisible)
    {
    }

    public void Uninitliaze()
    {
    }

    private void UpdatePagePoints(int totalPage)
    {
    }

    public delegate void OnPreciousSlotClick(PreciousBagSlot slot);

    /// <summary>
    /// Carries the bag capacity for the PreciousBagData overload of SetData.
    /// </summary>
    public struct PreciousBagData
    {
        public int Capacity;
    }
}

/// <summary>
/// A single treasure cell. It keeps the data last given to it and calls UpdateUIShow whenever that
/// data is replaced through SetData or LoadPreciousInfoByTemplate.
/// </summary>
public class PreciousBagSlot : MonoBehaviour
{
    private UIShowState _UIshowState;
    private bool _isLock;
    private UITexture _iconSprite;
    private UISprite _background;
    private GameObject _levelRoot;
    private UISprite _levelBG;
    private UILabel _levelLabel;
    private GameObject _defaultRoot;
    private UILabel _statelabel;
    private GameObject _stateRoot;
    public OnBagSlotClick BagSlotClickDeleg;
    /// <summary>
    /// A free integer that the bag panel sets to the shown treasure's ID; for slots filled by
    /// RefreshBag, that is the held treasure's server ID.
    /// </summary>
    public int UserData;
    /// <summary>
    /// A struct field, so the slot holds its own copy, and LoadPreciousInfoByTemplate and the
    /// IsShowUnlock setter change that copy in place.
    /// </summary>
    private PreciousBagSlotData _curBagSlotData;

    private void Awake()
    {
    }

    private void HandleBagSlotClick(GameObject go)
    {
    }

    private void OnDestroy()
    {
    }

    public void SetActive(bool isActive)
    {
    }

    public void SetData(PreciousBagSlotData slotData)
    {
        // Replaces the whole stored copy, then calls UpdateUIShow so the display follows the new
        // data.
        _curBagSlotData = slotData;
        UpdateUIShow();
    }

    public void SetData(PreciousState state)
    {
    }

    public void SetData(PreciousState state, string icon)
    {
    }

    public void SetLock(bool isLock, string unLockConditionMsg,bool isUpdateUIShow=false)
    {
    }

    public void SetVisible(bool isVisible)
    {
        // Turns the whole GameObject on or off; PreciousBagPanel.SetData uses this to hide slots
        // past the last entry.
        gameObject.SetActive(isVisible);
    }

    private void UpdateUIShow()
    {
    }

    /// <summary>
    /// Whether the slot marks the treasure as still to be unlocked.
    /// </summary>
    public bool IsShowUnlock
    {
        get { return _curBagSlotData.IsShowUnlock; }
        // Writes into the stored copy directly, which works because _curBagSlotData is a field.
        // Unlike SetData, this setter does not call UpdateUIShow.
        set { _curBagSlotData.IsShowUnlock = value; }
    }

    /// <summary>
    /// Whether the slot marks the treasure as upgradable.
    /// </summary>
    public bool IsShowUpgrade { get; set; }

    /// <summary>
    /// Shows the treasure of this table id, held or not.
    /// </summary>
    public void LoadPreciousInfoByTemplate(int templateId)
    {
        Assets.Scripts.Logical.Precious.PreciousManager manager = Assets.Scripts.Logical.Precious.PreciousModule.Instance.Manager;
        Assets.Scripts.Logical.Precious.Config.PreciousConfigData config = manager.Config.InfoConfig.PreciousEntitys[(uint)templateId];
        // Only the template fields below and IsHave are overwritten. ID, Level, State and the
        // other fields keep whatever the previous SetData stored.
        _curBagSlotData.ResID = config.ResID;
        _curBagSlotData.Name = config.Name;
        _curBagSlotData.IconName = config.Icon;
        _curBagSlotData.Desc = config.Description;
        _curBagSlotData.WorldviewDesc = config.WorldviewDesc;
        _curBagSlotData.RarityType = config.Rarity;
        // IsHave is true exactly when the manager returns a non-null held entry for this ResID.
        _curBagSlotData.IsHave = manager.GetHoldPreciousByServerID(config.ResID) != null;
        UpdateUIShow();
    }

    public delegate void OnBagSlotClick(PreciousBagSlot slot);

    /// <summary>
    /// Display data for one slot. RefreshBag fills it from a held treasure, with IsHoldInfo and
    /// IsHave set to true, while LoadPreciousInfoByTemplate fills it from table data.
    /// </summary>
    public struct PreciousBagSlotData
    {
        public bool IsHoldInfo;
        public uint ID;
        public uint ResID;
        public string Name;
        public int Level;
        public PreciousState State;
        public string IconName;
        public string Desc;
        public string WorldviewDesc;
        public Assets.Scripts.Logical.Precious.Config.PreciousConfigData.RarityType RarityType;
        public string Skill1Icon;
        public string Skill1Desc;
        public string Skill2Icon;
        public string Skill2Desc;
        public string SaleDesc;
        public bool IsHave;
        public bool IsLocked;
        public string UnlockConditionMsg;
        public bool IsShowUnlock;
        public bool IsOperationed;
    }

    public enum PreciousState
    {
        NONE,
        Equipped,
        Passivity,
        Add,
        Empty
    }

    public struct UIShowState
    {
        public bool ShowLevel;
        public bool ShowRarityType;
        public bool ShowState;
    }
}

namespace Assets.UIRawResources.Script.Hall.Precious
{
    using Assets.Scripts.Common;
    using System.Collections.Generic;
    using UnityEngine;

    public class PreciousBookPanel
    {
        public DelegateSelectSlot OnSelectSlotEvent;
        private Transform _panelRoot;
        private GameObject _closeButton;
        private UILabel _titleLabel;
        private PreciousBagPanel _bagPanel;

        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public event OnPreciousBookClosed PreciousBookClosedDeleg;

        private void HandleCloseClick(GameObject go)
        {
        }

        private void HandlePreciousSlotClick(PreciousBagSlot slot)
        {
        }

        public void Initialize()
        {
        }

        public void SetVisible(bool isVisible)
        {
        }

        public void ShowAsBag()
        {
        }

        public void ShowAsBook()
        {
        }

        public void UnInitialize()
        {
        }

        public delegate void DelegateSelectSlot(PreciousBagSlot slot);

        public delegate void OnOpenPreciousBook();

        public delegate void OnPreciousBookClosed();
    }
}

public class PreciousBoxAni : MonoBehaviour
{
    public OnBoxAniToNext ToNextDelegate;
    public MeshRenderer BoxBodyAni;
    public MeshRenderer BoxCloseCoverAni;
    public MeshRenderer BoxOpenCoverAni;
    public MeshRenderer BoxTreasureInBoxAni;
    public MeshRenderer BoxTreasureOutBoxAni;
    public GameObject BoxAniEffect;
    public Animation BoxAni;

    public void PlayBoxEffect()
    {
    }

    public void PlayBoxMovie(RESINFO.PreciousChestType type)
    {
    }

    public void PlayLastFrame()
    {
    }

    public void SetBox(RESINFO.PreciousChestType type)
    {
    }

    public void StartPlayNextAni()
    {
    }

    public delegate void OnBoxAniToNext();
}

namespace Assets.UIRawResources.Script.Hall.Precious
{
    using Assets.Scripts.Logical.Player;
    using Assets.Scripts.Logical.Precious;
    using Assets.UIRawResources.Script.Genral;
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Treasure panel that fills a PreciousBagPanel with the held treasures. PanelRoot must be
    /// assigned before Initialize, because Initialize looks up the bag panel and the extract button
    /// beneath it.
    /// </summary>
    public class PreciousColumnPanel
    {
        public Transform PanelRoot;
        private GameObject _leftArrowButton;
        private GameObject _rightArrowButton;
        private UITexture _roleIconTexture;
        private UIGrid _preciousColumnGrid;
        private UILabel _roleInfoLabel;
        private UISprite _roleRarityIcon;
        private PreciousBagPanel _bagPanel;
        private GameObject _bookButton;
        private UILabel _capacityLabel;
        private GameObject _expandButton;
        private GameObject _enhancedButton;
        private GameObject _extractButton;
        private int _curRoleIndex;
        private Role _curRole;
        private Transform _originRoleParent;
        private int _roleObjLayer;
        private PreciousEquipItem[] _preciousColumn;
        private GameObject _preciousEquipItemPrefab;

        public event PreciousBookPanel.OnOpenPreciousBook OpenPreciousBookDeleg;
        public event OnPreciousExtract PreciousExtractDeleg;
        public event OnPreciousEnhanced PreciousEnhancedDeleg;

        public void ChangeRole(Role role)
        {
        }

        public void ChangeRoleIndex(int changeValue)
        {
        }

        private void DetachRoleObj()
        {
        }

        private void HandleAddPrecious(PreciousHoldInfo info, PreciousManager.AddPreciousType addtype, Protocol.CSDT_COIN_INFO csdtCoinInfo)
        {
        }

        private void HandleAfterRemovePrecious()
        {
        }

        private void HandleBeforeRemovePrecious(PreciousHoldInfo info, bool state)
        {
        }

        private void HandleBookClick(GameObject go)
        {
        }

        private void HandleChangeEquipPrecious(PreciousBagSlot.PreciousBagSlotData targetslotdata, SelectEquipDialogItem.SelectEquipDialogParam dialogdata)
        {
        }
        private void HandleColumnSlotClick(GameObject go)
        {
        }
        private void HandleConfrimSellPrecious(string key, string btnname, uint svrID)
        {
        }

        private void HandleConfrimUnlockEquipSlot(string key, string btnname, int index)
        {
        }

        private void HandleDialogCloseFinish(string key, string btnname)
        {
        }

        private void HandleEquipChangeed(byte roleID, bool isequip, int slotindex, PreciousHoldInfo holdinfo)
        {
        }

        private void HandleEquipSlotUnlockEvent(int index)
        {
        }

        private void HandleExpandClick(GameObject go)
        {
        }

        private void HandleInitialized()
        {
        }

        private void HandleLeftArrowClick(GameObject go)
        {
        }

        private void HandlePackCapacityChanged()
        {
        }

        private void HandlePreciousEnhanced(GameObject go)
        {
        }

        private void HandlePreciousEquipEvent(uint svrID)
        {
        }

        /// <summary>
        /// Click handler of the extract button. It only raises PreciousExtractDeleg and passes on
        /// no details about the click.
        /// </summary>
        private void HandlePreciousExtract(GameObject go)
        {
            if (PreciousExtractDeleg != null)
            {
                PreciousExtractDeleg();
            }
        }

        private void HandlePreciousSaleEvent(uint svrID)
        {
        }

        private void HandlePreciousSlotClick(PreciousBagSlot slot)
        {
        }

        private void HandlePreciousSlotClick(PreciousBagSlot.PreciousBagSlotData data)
        {
        }

        private void HandlePreciousUnequipEvent(uint svrID)
        {
        }

        private void HandleRightArrowClick(GameObject go)
        {
        }

        public void HandleWantUnlockEquipSlot(int index)
        {
        }

        private void HandleUpgradeResult(PreciousHoldInfo holdinfo, ushort oldlevel, bool success, int activevalue)
        {
        }

        /// <summary>
        /// Needs PanelRoot already assigned. It wires the extract button and fills the bag straight
        /// away, so the panel shows data as soon as it is initialized.
        /// </summary>
        public void Initialize()
        {
            // Passing true finds the bag panel even when it sits on an inactive object.
            _bagPanel = PanelRoot.GetComponentInChildren<PreciousBagPanel>(true);
            // Find returns null when no child has this name, and reading gameObject would then
            // throw.
            _extractButton = PanelRoot.Find("ExtractButton").gameObject;
            UIEventListener.Get(_extractButton).onClick = HandlePreciousExtract;
            Refresh();
        }

        /// <summary>
        /// Rebuilds only the bag; each call builds the slot list anew from the manager.
        /// </summary>
        public void Refresh()
        {
            RefreshBag();
        }

        public void RefreshRole()
        {
        }

        private void RefreshEquip()
        {
        }

        /// <summary>
        /// The bag shows the held treasures.
        /// </summary>
        private void RefreshBag()
        {
            PreciousManager manager = PreciousModule.Instance.Manager;
            // A new list on each call, so nothing from a previous refresh is carried over.
            List<PreciousBagSlot.PreciousBagSlotData> slotDatas = new List<PreciousBagSlot.PreciousBagSlotData>();
            // Slots follow the order in which HoldPrecious enumerates. With held treasures whose
            // server IDs are 7 and 9, slot 0 gets UserData 7, slot 1 gets 9, and every further
            // slot is hidden.
            foreach (PreciousHoldInfo holdInfo in manager.HoldPrecious)
            {
                // Only identity, name, level, icon and rarity are copied; description, skill and
                // state fields stay at their defaults. IsHave is true because every entry here is
                // held.
                slotDatas.Add(new PreciousBagSlot.PreciousBagSlotData
                {
                    IsHoldInfo = true,
                    ID = holdInfo.ServerID,
                    ResID = holdInfo.ConfigData.ResID,
                    Name = holdInfo.ConfigData.Name,
                    Level = holdInfo.UpgradeLevel,
                    IconName = holdInfo.ConfigData.Icon,
                    RarityType = holdInfo.ConfigData.Rarity,
                    IsHave = true
                });
            }
            _bagPanel.SetData(slotDatas, manager.PackCapacity, false);
        }

        private void SetCurUseRoleObj(Role role)
        {
        }

        private void ShowSelectEquipToChangeDialog(uint wantEquipID)
        {
        }

        public void UnInitialize() { }
        public void SetVisible(bool isVisible) { }
        public void UpdateCapacity(int usedNum,int capacity) { }
        private void UpdataPreciousColumn() { }

        public delegate void OnPreciousEnhanced();

        public delegate void OnPreciousExtract();
    }
}
