/*
 * During bonus-time and monster-cropper levels, attaches a friend icon plane to the friend monster
 * on screen and fills in that friend's name, head image and weekly score. OnGameStart subscribes
 * to entity events and the main logic timer. The first friend monster that becomes visible is
 * followed, and each timer tick attaches the plane to it while the plane has no parent and shows
 * or hides the plane with the monster's visibility. When the followed monster's spawner or render
 * component is destroyed, the plane is detached and the show index advances; when a render
 * component reports death, the icon and labels are filled for the account read from the monster's
 * node data. OnGameEnd unsubscribes and detaches the plane.
 */
using Assets.Scripts.Common;
using Assets.Scripts.GameSystem;
using Assets.Scripts.Logical.Friend;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Store;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule
{
    public partial class FriendMonsterFunctionControl : Singleton<FriendMonsterFunctionControl>
    {
        private const uint PLAYER_WEEKSCORE_MIN = 200000;

        private GameObject _friendIconPlane;
        /// <summary>
        /// Read from system values 2046 and 2047 by InitFriendIconShowLogic only while still null,
        /// so later calls keep the arrays.
        /// </summary>
        private int[] _friendIconShowStep;
        private uint[] _friendIconShowOrder;
        private int _friendIconShowCount;

        /// <summary>
        /// The friend monster being followed. It is set by the first friend monster to become
        /// visible, and cleared when that monster is recycled or the game ends.
        /// </summary>
        private Entity _currentEntity;
        private EntityComponent _currentEntityComponent;
        private LevelEntityAuxData.LevelEntityAuxNodeData _currentEntityNode;

        /// <summary>
        /// Advanced each time the followed monster's spawner or render component is destroyed, and
        /// reset to 0 in OnGameEnd.
        /// </summary>
        private uint _currentFriendShowIndex;
        /// <summary>
        /// UpdateScreenSnapshotMonsterPosition moves the plane only while this is false.
        /// </summary>
        private bool _currentFriendIconPositionUpdated;
        private GameLevelModule.LevelType _currentGameLevelType;
        private string _currentFriendAccount;
        /// <summary>
        /// True for the three bonus-time types and the monster cropper. It decides whether the
        /// plane follows the snapshot position, which friend info is set, and whether OnGameEnd
        /// removes unloaded snapshot textures.
        /// </summary>
        private bool _needShowFriendMonsterScreenSnapshotImage;

        public void OnGameLevelChanged(GameLevelModule.LevelType oldType, GameLevelModule.LevelType toType)
        {
            _currentGameLevelType = toType;

            if (toType == GameLevelModule.LevelType.CommonBonusTime
                || toType == GameLevelModule.LevelType.RushBonusTime
                || toType == GameLevelModule.LevelType.SuperBonusTime
                || toType == GameLevelModule.LevelType.MonsterCropper)
                _needShowFriendMonsterScreenSnapshotImage = true;
            else
                _needShowFriendMonsterScreenSnapshotImage = false;
        }

        #region Main Event
        public void Initialize()
        {
            InitFriendIconShowLogic();
        }

        public void Uninitialize()
        {
        }

        private void InitFriendIconShowLogic()
        {
            if (_friendIconShowStep == null)
                _friendIconShowStep = XMLManager.Refine<int>(SystemValueTable.GetValue(2046).Value, null, true);

            if (_friendIconShowOrder == null)
                _friendIconShowOrder = XMLManager.Refine<uint>(SystemValueTable.GetValue(2047).Value, null, true);

            _friendIconShowCount = 0;
            _currentFriendIconPositionUpdated = false;
        }

        public void OnGameStart()
        {
            // Subscriptions are added on each start and removed in OnGameEnd, so every start needs
            // a matching end.
            EntityComponent.OnComponentDestroyed += OnEntityComponentDestroyed;
            Entity.OnEntityEvent += OnEntityRecycleEvent;

            _friendIconShowCount = 0;
            _currentEntity = null;
            _currentEntityComponent = null;
            _currentEntityNode = null;
            _currentFriendIconPositionUpdated = false;

            // OnLogicProcess runs each time the main logic timer fires.
            LogicManager.Instance.GetMainTimer().timer += OnLogicProcess;
        }

        public void OnGameEnd()
        {
            LogicManager.Instance.GetMainTimer().timer -= OnLogicProcess;

            EntityComponent.OnComponentDestroyed -= OnEntityComponentDestroyed;
            Entity.OnEntityEvent -= OnEntityRecycleEvent;

            _currentFriendShowIndex = 0;
            _currentEntity = null;
            _currentEntityComponent = null;
            _currentEntityNode = null;
            _currentFriendIconPositionUpdated = false;

            if (_friendIconPlane != null)
            {
                //Reset position in local space
                _friendIconPlane.transform.parent = null;
                // With no parent, localPosition is the world position, so the plane goes back to
                // the world origin.
                _friendIconPlane.transform.localPosition = Vector3.zero;
            }

            if (_needShowFriendMonsterScreenSnapshotImage)
                ScreenSnapshotLoader.instance.RemoveUnloadedTexture();
        }

        private void OnLogicProcess()
        {
            if (Globals.Instance != null && this != null)
            {
                if (_currentGameLevelType == GameLevelModule.LevelType.CommonBonusTime
                    || _currentGameLevelType == GameLevelModule.LevelType.RushBonusTime
                    || _currentGameLevelType == GameLevelModule.LevelType.SuperBonusTime
                    || _currentGameLevelType == GameLevelModule.LevelType.MonsterCropper)
                {
                    if (_needShowFriendMonsterScreenSnapshotImage)
                    {
                        // The snapshot placement runs before the active check, so a newly placed
                        // plane is shown or hidden on the same tick.
                        UpdateScreenSnapshotMonsterPosition();
                    }
                    FriendIconPlaneActiveControl();
                }
            }
        }

        private void OnEntityComponentDestroyed(EntityComponent cmpt)
        {
            string account = null;
            uint ntype = 0;
            // Acts only while a monster is followed, it is a normal or boss entity, and the
            // destroyed component is its spawner or a render component without a spawner node.
            if (_currentEntity != null &&
                ((_currentEntity.TheLogicData.LogicCfg.EntityClass == EntityClassType.EntityClassNormal ||
                  _currentEntity.TheLogicData.LogicCfg.EntityClass == EntityClassType.EntityClassBoss) &&
                 (cmpt is EntitySpawnerComponent ||
                  (cmpt is EntityRenderComponent && !(cmpt as EntityRenderComponent).HaveSpawnerNodeComponent))))
            {
                if (_friendIconPlane != null)
                {
                    // localPosition is zeroed, the plane is unparented and then placed at world
                    // (0, -1000, 0). Because the parent is now null, FriendIconPlaneActiveControl
                    // attaches it again on a later tick.
                    _friendIconPlane.transform.localPosition = Vector3.zero;
                    _friendIconPlane.transform.parent = null;
                    _friendIconPlane.transform.position = new Vector3(0, -1000, 0);
                }

                _currentFriendIconPositionUpdated = false;
                _currentFriendShowIndex++;

                if (_currentEntityNode != null && _currentEntity != null)
                {
                    // A render component without a spawner node reads the friend from the node's
                    // data component, which must be a FriendData, or reading UId throws
                    // NullReferenceException. A spawner reads the node's FriendMonsterData
                    // instead.
                    if (cmpt is EntityRenderComponent && !(cmpt as EntityRenderComponent).HaveSpawnerNodeComponent)
                    {
                        IEntityNodeDataComponent nodeComponent = _currentEntity.GetNodeDataComponent(_currentEntityNode);
                        DebugHelper.Assert(nodeComponent != null);

                        if (nodeComponent != null)
                        {
                            account = (nodeComponent as FriendData).UId;
                            ntype = (nodeComponent as FriendData).dwNtype;
                        }
                    }
                    else
                    {
                        account =
                            (_currentEntity.GetNodePD(_currentEntityNode) as LevelEntityAuxData.FriendMonsterData).
                                Account;
                        ntype = (_currentEntity.GetNodePD(_currentEntityNode) as LevelEntityAuxData.FriendMonsterData).
                                    NType;
                    }
                }
            }

            // The icon and labels change only when the destroyed render component reports its
            // entity dead. A spawner destruction never reaches this block.
            if (account != null && cmpt is EntityRenderComponent && (cmpt as EntityRenderComponent).HasDead)
            {
                if (_friendImage != null)
                {
                    // The default texture shows at once and _hasSetFriendIcon is cleared, so the
                    // first non-null image from the load below replaces it.
                    _friendImage.mainTexture = ResourceManager.GetUIElementDefaultTexture();
                    _friendImage.fallbackTexture = null;

                    _friendImage.MakePixelPerfect();

                    _hasSetFriendIcon = false;
                }

                FriendImageManager.Instance.LoadFriendImage(account,
                    (string uin, Texture2D image) =>
                    {
                        if (_friendImage != null && image != null && _hasSetFriendIcon == false)
                        {
                            _hasSetFriendIcon = true;
                            _friendImage.mainTexture = image;
                            _friendImage.fallbackTexture = ResourceManager.GetUIElementDefaultTexture();

                            _friendImage.MakePixelPerfect();
                        }
                    });

                // The friend's score record is cloned by account from the next stage's friend
                // monster award data.
                GoldRush goldRush = LogicDataCenter.goldRushDataManager.GetNextStageFriendMonsterAward();
                GoldRush.Score clone = goldRush.CloneWar(account);
                if (_friendNameLabel != null)
                {
                    // Game friends keep their own nickname. Others go through
                    // JuggleFriendNameByRemark with the account, the nickname and 4.
                    string nickName = (ntype == (uint) SiNType.gameFriend) ? clone.NickName : ActionListStore.JuggleFriendNameByRemark(account, clone.NickName,4);

                    // Names with a WindUTF8Length of 9 or more and more than 4 characters are split
                    // after 4 characters onto two lines and the label is moved to y 47; the anonymous
                    // score text is never split. A 10-character name becomes 4 characters, a newline,
                    // then 6.
                    if (WgPlatform.WindUTF8Length(ref nickName) >= 9 && nickName.Length > 4 && nickName != TR.Value("ui_godrush_myanonymousscore"))
                    {
                        _friendNameLabel.multiLine = true;
                        _friendNameLabel.transform.localPosition = new Vector3(0, 47, -2);
                        nickName = nickName.Substring(0, 4) + "\n" + nickName.Substring(4);
                    }
                    _friendNameLabel.text = TR.Value("string_godrush_friendtowin", nickName);
                }

                // Friends in the friend cache show no weekly score. Others show their best stage
                // score.
                if (LogicDataCenter.goldRushDataManager.IsCertainFriendInFriendCache(account))
                {
                    _friendWeekStageLabel.text = string.Empty;
                }
                else
                {
                    _friendWeekStageLabel.text = TR.Value("godrush_friendweekstagescore", clone.BestStageScore);
                }
            }
        }

        /// <summary>
        /// The first friend monster that comes into view is followed until it is recycled.
        /// </summary>
        private void OnEntityRecycleEvent(Entity.EntityEventType e, Entity o, ref bool handled)
        {
            // The ref handled flag is left unchanged. Recycle events for any other entity are
            // ignored.
            if (e == Entity.EntityEventType.ToVisible && _currentEntity == null
                && o.TheEntityData.EntityType == EntityDataType.FriendMonster)
            {
                _currentEntity = o;
                _currentEntityNode = o.AuxNode;
            }
            else if (e == Entity.EntityEventType.Recycle && o == _currentEntity)
            {
                _currentEntity = null;
                _currentEntityComponent = null;
                _currentEntityNode = null;
            }
        }

        private void OnDelayUpdateIconPosition()
        {
            OnEntityEventLogicProcess(false);
        }

        private void OnSetFriendIconSuccess(bool bSuccess)
        {
            // Both labels move to depth 0 once the head image step reports back.
            if (_friendNameLabel != null)
                _friendNameLabel.depth = 0;

            if (_friendWeekStageLabel != null)
                _friendWeekStageLabel.depth = 0;
        }

        /// <summary>
        /// Clears the position flag so the snapshot placement runs again. This happens only in
        /// snapshot levels, while a monster and node are followed and the icon has been set.
        /// </summary>
        private void OnEntityEventLogicProcess(bool bDestroy)
        {
            if (_needShowFriendMonsterScreenSnapshotImage && _currentEntity != null &&
                _currentEntityNode != null && _hasSetFriendIcon == true)
            {
                _currentFriendIconPositionUpdated = false;
            }
        }

        private void FriendIconPlaneActiveControl()
        {
            if (_currentEntity == null || _currentEntityNode == null)
                return;

            // A followed entity that is not a friend monster hides the plane.
            if (_currentEntity.TheEntityData.EntityType != EntityDataType.FriendMonster)
            {
                if (_friendIconPlane != null)
                {
                    _friendIconPlane.SetActive(false);
                }

                return;
            }

            if (_friendIconPlane == null)
            {
                // Created on first need and kept across games; OnGameEnd only detaches it.
                _friendIconPlane = new GameObject(".FriendIconPlane");

                if (_friendIconPlane != null)
                {
                    _friendIconPlane.transform.parent = null;
                }
            }

            if (_friendIconPlane == null)
                return;

            // Attachment happens only while the plane has no parent, so it is done once and
            // repeats only after something unparents the plane.
            if (_friendIconPlane.transform.parent == null)
            {
                if (_currentEntity != null && _currentEntityNode != null)
                {
                    EntityComponent flyAnimationComponent = _currentEntity.GetSpecifyComponent(_currentEntityNode,
                        (int) EntityComponentEventType.Fly);
                    EntitySpawnerComponent spawner =
                        _currentEntity.GetSpecifyComponent(_currentEntityNode, (int) EntityComponentEventType.Spawner)
                        as
                        EntitySpawnerComponent;
                    // Bosses use 1, a normal entity with a spawner uses its random spawn position
                    // index, and anything else uses 0. The fly component is followed only when
                    // this index is above 0; otherwise the idle render component is used.
                    uint reqIndex = _currentEntity.TheLogicData.LogicCfg.EntityClass ==
                                    EntityClassType.EntityClassBoss
                        ? 1
                        : _currentEntity.TheLogicData.LogicCfg.EntityClass == EntityClassType.EntityClassNormal &&
                          spawner != null
                            ? (_currentEntity.TheLogicData as LogicNormalEntity).SpawnerRandomPositionIndex
                            : 0;
                    _currentEntityComponent = flyAnimationComponent != null && reqIndex > 0
                        ? flyAnimationComponent
                        : _currentEntity.GetSpecifyComponent(_currentEntityNode,
                            (int) EntityComponentEventType.RenderIdle);
                    if (_currentEntityComponent != null)
                    {
                       // The entity's root is found under RolesParent by using its serial id as
                       // the child name.
                       Transform owner = Globals.Instance.RolesParent.Find(_currentEntity.SerialId.ToString());
                        // The component's own render object is used when it has one. Without one,
                        // the owner is used only if the component is part of the parent prefab.
                        Transform parentTransform = _currentEntityComponent.RenderObject == null
                            ? _currentEntityComponent.IsPartOfParentPrefab ? owner.transform : null
                            : _currentEntityComponent.RenderObject.transform;
                        if (parentTransform != null)
                        {
                            // The plane attaches only if that transform has a child named Model,
                            // and it then attaches to the owner, not to the model.
                            Transform renderModel = parentTransform.Find("Model");
                            if (renderModel != null)
                            {
                                _friendIconPlane.transform.parent = owner.transform;
                                _friendIconPlane.transform.localPosition = Vector3.zero;
                                // 1 / 0.9 is about 1.111 on each axis. The snapshot placement sets
                                // the scale back to 1.
                                _friendIconPlane.transform.localScale = new Vector3(1 / 0.9f, 1 / 0.9f, 1 / 0.9f);

                                LevelEntityAuxData.FriendMonsterData friendData =
                                    _currentEntity.GetNodePD(_currentEntityNode) != null
                                        ? (_currentEntity.GetNodePD(_currentEntityNode) as LevelEntityAuxData.FriendMonsterData)
                                        : null;
                                DebugHelper.Assert(friendData != null);

                                if (friendData != null)
                                {
                                    // In snapshot levels, the full friend info is set and the
                                    // account remembered. Otherwise only the head image is set,
                                    // with OnSetFriendIconSuccess passed along.
                                    LoadFriendIconPrefab();
                                    if (_needShowFriendMonsterScreenSnapshotImage)
                                    {
                                        SetFriendInfo(friendData.Account, friendData.Nickname, friendData.HeadImg);
                                        _currentFriendAccount = friendData.Account;
                                    }
                                    else
                                    {
                                        SetHeadImg(friendData.HeadImg, OnSetFriendIconSuccess);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (_friendIconPlane != null && _currentEntity != null)
            {
                // Visibility follows the monster on every tick: the plane is hidden when the
                // monster is invisible or has status None, and shown otherwise.
                if (_currentEntity.EntityVisibleState == Entity.VisibilityState.Invisible
                    || _currentEntity.GetEntityStatus == Entity.EntityStatus.None)
                {
                    _friendIconPlane.SetActive(false);
                }
                else
                {
                    _friendIconPlane.SetActive(true);
                }
            }
        }

        /// <summary>
        /// Applies only the first non-null image after _hasSetFriendIcon was cleared, and only
        /// while the friend image exists.
        /// </summary>
        private void FriendImagLoadedCallback(string uin, Texture2D image)
        {
            if (_friendImage != null && image != null && _hasSetFriendIcon == false)
            {
                _hasSetFriendIcon = true;
                _friendImage.mainTexture = image;
                _friendImage.fallbackTexture = ResourceManager.GetUIElementDefaultTexture();

                _friendImage.MakePixelPerfect();
            }
        }

        private void UpdateScreenSnapshotMonsterPosition()
        {
            if (Globals.Instance == null)
                return;

            if (_friendIconPlane != null && !_currentFriendIconPositionUpdated)
            {
                // While the plane is not placed, GameObject.Find searches the scene by name on
                // every tick.
                GameObject go = GameObject.Find("EntityMonsterScreenSnapshotPos");

                if (go != null)
                {
                    // The move needs a .Friend_Icon/Model child under this object's transform.
                    Transform renderModel = transform.Find(".Friend_Icon/Model");
                    if (renderModel != null)
                    {
                        // The plane moves under the snapshot position object, at its origin and
                        // with unit scale, which replaces the monster attachment.
                        _friendIconPlane.transform.parent = go.transform;
                        _friendIconPlane.transform.localPosition = Vector3.zero;
                        _friendIconPlane.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                    }
                }
            }
        }
        #endregion
    }
}
