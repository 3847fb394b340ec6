/*
 * Holds the run's levels as a list of (LevelType, Level) pairs and tracks the current one.
 * ChangeLevel switches by type and raises OnGameLevelChangedEvent with the old and new types. The
 * start and end delegates are raised only when their methods are called.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameModule.LevelPlayMode;

namespace Assets.Scripts.Logical.GameModule
{
    public class GameLevelModule : MonoSingleton<GameLevelModule>
    {
        public delegate void DelegateGameStartEnd();

        public delegate void OnGameLevelChanged(LevelType oldType, LevelType toType);

        public enum LevelType
        {
            Common = 0,
            CommonBonusTime = 1,
            RushBonusTime = 2,
            SuperBonusTime = 3,
            Qte = 4,
            RideLevel = 5,
            MonsterCropper = 6,
        }

        public DelegateGameStartEnd OnGameStart;
        public DelegateGameStartEnd OnGameEnd;
        public DelegateGameStartEnd OnGameStartPlay;
        public DelegateGameStartEnd OnGameEndPlay;

        public LevelPlayModesContainer PlayModesContainer;

        private GameStartAnimation _gameStartAni;
        /// <summary>
        /// A list, not a dictionary, so a type can be added more than once. ChangeLevel then takes
        /// the last pair of that type.
        /// </summary>
        private List<KeyValuePair<LevelType, Level.Level>> _level;

        public event OnGameLevelChanged OnGameLevelChangedEvent;

        public Level.Level CurrentLevel { get; private set; }

        public void Initialize()
        {
            if (_level == null)
            {
                _level = new List<KeyValuePair<LevelType, Level.Level>>();
            }
            // The list is created only once, so Initialize keeps earlier levels while clearing
            // CurrentLevel. DestroyLevel empties the list.
            CurrentLevel = null;
        }

        public void Uninitialize()
        {
            DestroyLevel();
        }

        public void OnOnGameStartPlay()
        {
            if (OnGameStartPlay != null)
            {
                OnGameStartPlay();
            }
        }

        public void OnOnGameEndPlay()
        {
            if (OnGameEndPlay != null)
            {
                OnGameEndPlay();
            }
        }

        /// <summary>
        /// The run's own level; the level changes to it, so its listeners hear the change before the
        /// game starts. With enterAnimation the opening animation plays before the role runs.
        /// </summary>
        public void CreateCommonLevel(uint id, bool enterAnimation)
        {
            Level.Level level = new Level.Level();
            _level.Add(new KeyValuePair<LevelType, Level.Level>(LevelType.Common, level));
            // Passing false clears any earlier animation.
            _gameStartAni = enterAnimation ? new GameStartAnimation() : null;
            ChangeLevel(LevelType.Common);
        }

        /// <summary>
        /// Adds the level of the play mode that id names as a LevelType (a bonus stage, the QTE,
        /// the ride level or the monster cropper), so ChangeLevel can switch to it.
        /// </summary>
        public void CreateLevel(uint id)
        {
            // (LevelType)id is not checked, so an id outside the enum still adds a pair with that
            // numeric type.
            _level.Add(new KeyValuePair<LevelType, Level.Level>((LevelType)id, new Level.Level()));
        }

        public void DestroyLevel()
        {
            if (_level != null)
            {
                _level.Clear();
            }
            CurrentLevel = null;
        }

        public void PrepareLevel(ref bool loadResource)
        {
            Level.LevelResourceManager.Instance.PrepareLevel(ref loadResource);
        }

        /// <summary>
        /// Only raises OnGameStart. startDelegate and finishDelegate are not called here.
        /// </summary>
        public void StartLevel(GameStartAnimation.VoidDelegate startDelegate, GameStartAnimation.VoidDelegate finishDelegate)
        {
            if (OnGameStart != null)
            {
                OnGameStart();
            }
        }

        public void EndLevel()
        {
            if (OnGameEnd != null)
            {
                OnGameEnd();
            }
        }

        public void ChangeLevel(LevelType toLevelType)
        {
            if (_level == null)
                return;

            // oldLevelType stays Common when no pair holds the current level, as on the first
            // change. Example: after switching to CommonBonusTime, changing to Common reports
            // (CommonBonusTime, Common).
            LevelType oldLevelType = LevelType.Common;
            Level.Level toLevel = null;
            for (int i = 0; i < _level.Count; ++i)
            {
                if (_level[i].Value == CurrentLevel)
                {
                    oldLevelType = _level[i].Key;
                }
                if (_level[i].Key == toLevelType)
                {
                    toLevel = _level[i].Value;
                }
            }

            // An unknown type leaves the current level as it is and raises no event.
            if (toLevel == null)
                return;

            // The event is raised even when the new level is the current one.
            CurrentLevel = toLevel;

            if (OnGameLevelChangedEvent != null)
            {
                OnGameLevelChangedEvent(oldLevelType, toLevelType);
            }
        }

        protected void Start()
        {
        }

        /// <summary>
        /// While a level runs, the trigger zone watches the player.
        /// </summary>
        private void Update()
        {
            if (CurrentLevel != null)
            {
                LevelManager.TriggerZone2.Update();
            }
        }

        private void LateUpdate()
        {
        }
    }
}
