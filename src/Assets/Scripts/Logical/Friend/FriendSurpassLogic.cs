/*
 * During bonus-style levels, tracks the friend whose score the player is chasing, and updates that
 * friend's icon and the score gap shown in the damage list. OnGameLevelChanged records the level
 * type. OnGameStart picks the first friend in the gold-rush friend list, loads its icon and
 * subscribes to Image.OnSetPointsSuccess, and OnGameEnd unsubscribes. Each points update compares
 * the game mode's MainFriendSurpass with the stored friend, rank and score, and then either posts
 * the gap or switches to the new target friend. The UI components are created when the instance is
 * constructed.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Common.LoadModule;
using Assets.Scripts.GameSystem;
using Assets.Scripts.Logical.GameModule;
using Assets.Scripts.Logical.Store;
using UnityEngine;

namespace Assets.Scripts.Logical.Friend
{
    public partial class FriendSurpassLogic : Singleton<FriendSurpassLogic>
    {
        /// <summary>
        /// Rank and score of the tracked friend as last seen. A score of 0 blocks every comparison
        /// below.
        /// </summary>
        private int _currentRankIndex;
        private int _currentFriendRankScore;
        private GameLevelModule.LevelType _currentGameLevelType;
        private string _currentFriendOpenId;

        private Texture2D _currentFriendIconTexture = null;
        /// <summary>
        /// Set while OnWaitIconEffectPlayCompleted's icon load is in flight. It is cleared when
        /// that load completes, and when the game starts or ends.
        /// </summary>
        private bool _changeFriendIcomProcessing = false;
        /// <summary>
        /// Lets only the first non-null image of an UpdateCurrentFriendIcon load be applied. It is
        /// reset each time a new load starts.
        /// </summary>
        private bool _hasSetFriendIcon;
        /// <summary>
        /// Each of these components sits on a new GameObject made when the instance is constructed.
        /// </summary>
        private UITexture _image = new GameObject("FriendSurpassIcon").AddComponent<UITexture>();
        private UIPanel surpassPanel = new GameObject("FriendSurpassPanel").AddComponent<UIPanel>();
        private UITweener imageAnimation = new GameObject("FriendSurpassIconAnimation").AddComponent<TweenAlpha>();

        public void OnGameLevelChanged(GameLevelModule.LevelType oldType, GameLevelModule.LevelType toType)
        {
            // OnGameStart reads this value, so the level change must come first for the friend
            // setup to run.
            _currentGameLevelType = toType;
        }

        #region Main Event

        public void Initialize()
        {
        }

        public void UnInitialize()
        {
            // Destroying the texture also destroys it in FriendImageManager's cache when it came
            // from there. That cache then drops the entry and fetches the image again on the next
            // load.
            if (_currentFriendIconTexture != null)
            {
                _currentFriendIconTexture.DestroySafety();
                _currentFriendIconTexture = null;
            }
        }

        public void OnGameStart()
        {
            _currentRankIndex = 0;
            _currentFriendRankScore = 0;
            _changeFriendIcomProcessing = false;
            _currentFriendOpenId = string.Empty;
            _hasSetFriendIcon = false;

            // Only the three bonus-time level types and the monster cropper take part. Other
            // levels leave the friend unset and do not subscribe.
            if (_currentGameLevelType == GameLevelModule.LevelType.CommonBonusTime
                || _currentGameLevelType == GameLevelModule.LevelType.RushBonusTime
                || _currentGameLevelType == GameLevelModule.LevelType.SuperBonusTime
                || _currentGameLevelType == GameLevelModule.LevelType.MonsterCropper)
            {
                var friendCache = LogicDataCenter.goldRushDataManager.FriendList;

                if (friendCache != null)
                {
                    // Takes the first non-null entry of the list. The rank and score are cast to
                    // int.
                    foreach (GoldRush.Score friend in friendCache)
                    {
                        if (friend != null)
                        {
                            _currentRankIndex = (int) friend.Rank;
                            _currentFriendRankScore = (int) friend.NewScore;
                            _currentFriendOpenId = friend.OpenId;
                            break;
                        }
                    }
                }

                // Subscribed at each start and removed in OnGameEnd, so starts and ends must pair,
                // or the handler runs more than once per update.
                Image.OnSetPointsSuccess += OnProcessFriendSurpassLogic;

                // A null image leaves the icon as it was.
                FriendImageManager.Instance.LoadFriendImage(_currentFriendOpenId,
                    (uin, image) =>
                    {
                        if (image != null)
                        {
                            _currentFriendIconTexture = image;
                            _image.mainTexture = _currentFriendIconTexture;
                            _image.fallbackTexture = ResourceManager.GetUIElementDefaultTexture();

                            _image.MakePixelPerfect();
                        }
                    });
            }
        }

        public void OnGameEnd()
        {
            _changeFriendIcomProcessing = false;
            Image.OnSetPointsSuccess -= OnProcessFriendSurpassLogic;
        }

        private void OnProcessFriendSurpassLogic()
        {
            if (_currentGameLevelType == GameLevelModule.LevelType.CommonBonusTime
                || _currentGameLevelType == GameLevelModule.LevelType.RushBonusTime
                || _currentGameLevelType == GameLevelModule.LevelType.SuperBonusTime
                || _currentGameLevelType == GameLevelModule.LevelType.MonsterCropper)
            {
                // When the target in MainFriendSurpass is not the tracked friend,
                // OnChangeFriendEvent handles the switch. Otherwise the same friend's rank is
                // compared below.
                if (string.IsNullOrEmpty(_currentFriendOpenId)
                    || !_currentFriendOpenId.Equals(LogicDataCenter.gameModeManager.MainFriendSurpass.OpenId)
                    )
                {
                    OnChangeFriendEvent();
                }
                else
                {
                    // Acts only when a score is tracked and the target's new and old scores match.
                    if (_currentFriendRankScore != 0
                        && LogicDataCenter.gameModeManager.MainFriendSurpass.NewScore ==
                        LogicDataCenter.gameModeManager.MainFriendSurpass.OldScore)
                    {
                        if (LogicDataCenter.gameModeManager.MainFriendSurpass.Rank == _currentRankIndex)
                        {
                            // Same rank: the gap is the friend's score minus the player's.
                            // Example: 5000 - 3200 = 1800 still to pass.
                            int surpassScore = _currentFriendRankScore - LogicDataCenter.scoreManagerDataMgr.Score;
                            LogicDataCenter.godRushDamageListManager.SetRelReachScoreRank(surpassScore);
                        }
                        else
                        {
                            // A lower rank number than the stored one moves the icon to the new
                            // target and records its score and rank, without posting a gap.
                            if (LogicDataCenter.gameModeManager.MainFriendSurpass.Rank < _currentRankIndex)
                            {
                                UpdateCurrentFriendIcon();
                                _currentFriendRankScore = (int) LogicDataCenter.gameModeManager.MainFriendSurpass.NewScore;
                                _currentRankIndex = (int) LogicDataCenter.gameModeManager.MainFriendSurpass.Rank;
                            }
                            else
                            {
                                // Posts the same gap as the same-rank case, written as minus the
                                // player's lead, then switches the icon and the stored values.
                                int surpassScore = -1 * (LogicDataCenter.scoreManagerDataMgr.Score - _currentFriendRankScore);
                                LogicDataCenter.godRushDamageListManager.SetRelReachScoreRank(surpassScore);
                                UpdateCurrentFriendIcon();
                                _currentFriendRankScore = (int) LogicDataCenter.gameModeManager.MainFriendSurpass.NewScore;
                                _currentRankIndex = (int) LogicDataCenter.gameModeManager.MainFriendSurpass.Rank;
                            }
                        }
                    }
                }
            }
        }

        private void OnChangeFriendEvent()
        {
            // Uses the same gate as OnProcessFriendSurpassLogic: a tracked score, and a target
            // whose new and old scores match.
            if (_currentFriendRankScore != 0
                && LogicDataCenter.gameModeManager.MainFriendSurpass.NewScore ==
                LogicDataCenter.gameModeManager.MainFriendSurpass.OldScore)
            {
                // A better rank waits for the damage list's UI animation to end before loading the
                // new icon.
                if (LogicDataCenter.gameModeManager.MainFriendSurpass.Rank < _currentRankIndex)
                {
                    OnChangeNextFriendIconImage();
                    _currentFriendRankScore = (int) LogicDataCenter.gameModeManager.MainFriendSurpass.NewScore;
                    _currentRankIndex = (int) LogicDataCenter.gameModeManager.MainFriendSurpass.Rank;
                }
                else
                {
                    // Here the gap is the player's score minus the friend's, the opposite sign to
                    // the same-friend case. Example: 3200 - 5000 gives -1800.
                    int surpassScore = LogicDataCenter.scoreManagerDataMgr.Score - _currentFriendRankScore;
                    LogicDataCenter.godRushDamageListManager.SetRelReachScoreRank(surpassScore);

                    // With no damage-list UI tasks, the icon switch happens now. Otherwise it
                    // waits for WaitUiAnimationPlayEndEvent.
                    if (LogicDataCenter.godRushDamageListManager.IsNoDamageListUiTasks)
                    {
                        OnWaitIconEffectPlayCompleted();
                    }
                    else
                    {
                        LogicDataCenter.godRushDamageListManager.IsNoDamageListUiTasks = false;
                        LogicDataCenter.godRushDamageListManager.WaitUiAnimationPlayEndEvent +=
                            OnWaitIconEffectPlayCompleted;
                    }
                }
            }
        }

        private void OnChangeNextFriendIconImage()
        {
            LogicDataCenter.godRushDamageListManager.IsNoDamageListUiTasks = false;
            // The flag is cleared before subscribing, so the icon switch waits for the animation
            // end event.
            LogicDataCenter.godRushDamageListManager.WaitUiAnimationPlayEndEvent += OnWaitIconEffectPlayCompleted;
        }

        private void OnWaitIconEffectPlayCompleted()
        {
            _changeFriendIcomProcessing = true;

            FriendImageManager.Instance.LoadFriendImage(LogicDataCenter.gameModeManager.MainFriendSurpass.OpenId,
                (uin, image) =>
                {
                    // OnFriendSurpassCompleted runs before the icon is set, and is told whether an
                    // image arrived. A null image shows the default texture with no fallback.
                    OnFriendSurpassCompleted(image != null);

                    if (image != null)
                    {
                        _currentFriendIconTexture = image;
                        _image.mainTexture = _currentFriendIconTexture;
                        _image.fallbackTexture = ResourceManager.GetUIElementDefaultTexture();
                    }
                    else
                    {
                        _image.mainTexture = ResourceManager.GetUIElementDefaultTexture();
                        _image.fallbackTexture = null;
                    }
                    _image.MakePixelPerfect();
                });
        }

        private void OnFriendSurpassCompleted(bool bWaitAnimPlaying)
        {
            // The fade-in, animation reset and score-effect broadcast run only when an image
            // loaded. The fade-out and a second reset follow in the same call.
            if (bWaitAnimPlaying)
            {
                surpassPanel.ThisUIFadeInBySort();
                imageAnimation.enabled = true;
                imageAnimation.SampleToStart();

                LogicDataCenter.scoreEffectManagerDataMgr.BroadcastScoreEffectManager();

                surpassPanel.ThisUIFadeOutBySort();
                imageAnimation.enabled = true;
                imageAnimation.SampleToStart();
            }

            if (this != null)
            {
                if (_currentGameLevelType == GameLevelModule.LevelType.CommonBonusTime
                    || _currentGameLevelType == GameLevelModule.LevelType.RushBonusTime
                    || _currentGameLevelType == GameLevelModule.LevelType.SuperBonusTime
                    || _currentGameLevelType == GameLevelModule.LevelType.MonsterCropper)
                {
                    // Loads the icon again for MainFriendSurpass's friend and stores that friend's
                    // id as the tracked one.
                    UpdateCurrentFriendIcon();
                }
            }

            // Rank and score are taken from MainFriendSurpass last, so the next points update
            // compares against the new friend.
            _currentRankIndex = (int) LogicDataCenter.gameModeManager.MainFriendSurpass.Rank;
            _currentFriendRankScore = (int) LogicDataCenter.gameModeManager.MainFriendSurpass.NewScore;
            _changeFriendIcomProcessing = false;
        }

        private void UpdateCurrentFriendIcon()
        {
            // The tracked id changes before the load, and the flag is reset so that the first
            // non-null image of this load is applied.
            _currentFriendOpenId = LogicDataCenter.gameModeManager.MainFriendSurpass.OpenId;
            _hasSetFriendIcon = false;

            FriendImageManager.Instance.LoadFriendImage(_currentFriendOpenId,
                (uin, image) =>
                {
                    if (image != null && _hasSetFriendIcon == false)
                    {
                        _hasSetFriendIcon = true;
                        _currentFriendIconTexture = image;
                        _image.mainTexture = _currentFriendIconTexture;
                        _image.fallbackTexture = ResourceManager.GetUIElementDefaultTexture();

                        _image.MakePixelPerfect();
                    }
                });
        }

        /// <summary>
        /// Applies a loaded image the same way as the lambda in UpdateCurrentFriendIcon, as a named
        /// method.
        /// </summary>
        private void FriendImagLoadedCallback(string uin, Texture2D image)
        {
            if (image != null && _hasSetFriendIcon == false)
            {
                _hasSetFriendIcon = true;
                _currentFriendIconTexture = image;
                _image.mainTexture = _currentFriendIconTexture;
                _image.fallbackTexture = ResourceManager.GetUIElementDefaultTexture();

                _image.MakePixelPerfect();
            }
        }
        #endregion
    }
}
