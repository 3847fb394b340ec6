/*
 * Startup singleton. In Start it creates the root state machine, brings up the network, online,
 * pet, player, payment, collision, level, quest, friend and other modules in a fixed order,
 * attaches friend and precious handlers to the game level events, and marks setup complete. After
 * that, each frame ticks the network module and then the logic manager. It also tracks a gearbox
 * check window through CheckGearbox.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Framework.CustomCollisionModule;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Framework.Settings;
using Assets.Scripts.Logical.Achieve;
using Assets.Scripts.Logical.ActiveValue;
using Assets.Scripts.Logical.Activity;
using Assets.Scripts.Logical.Award;
using Assets.Scripts.Logical.Friend;
using Assets.Scripts.Logical.GameModule;
using Assets.Scripts.Logical.GameModule.LevelEntity;
using Assets.Scripts.Logical.GameMaterial;
using Assets.Scripts.Logical.Guide;
using Assets.Scripts.Logical.Online;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Pet;
using Assets.Scripts.Logical.Precious;
using Assets.Scripts.Logical.Quest;
using Protocol;
using UnityEngine;

public class Boot : MonoSingleton<Boot>
{
    private byte _gcSignal;
    private int _currTssSdkDataAddr;
    private bool _checkGearbox;
    private ushort _checkGearboxFrameCount;
    private float _checkGearboxStartTime;
    private bool _isInitializeModuleCompleted;
    public static bool ApplicationRestartProcessCompleted;
    private static RenderQualitySetting.DetailLevel lastDetailLevel;
    private static RenderQualitySetting.RenderEffect lastRenderEffect;
    private float lastShowTime;
    private StateMachine _rootStateMachine;
    
    public Boot()
    {
    }

    /// <summary>
    /// Setting true opens the window only if none is open, keeping the first start time, but always
    /// zeros the frame count. For example, set true at 10 s and again at 12 s: the start time stays
    /// 10 and the count restarts from 0. Setting false closes the window but keeps the old start
    /// time and count.
    /// </summary>
    public bool CheckGearbox
    {
        set
        {
            if (value)
            {
                if (!_checkGearbox)
                {
                    _checkGearbox = true;
                    _checkGearboxStartTime = Time.realtimeSinceStartup;
                }
                _checkGearboxFrameCount = 0;
            }
            else
            {
                _checkGearbox = false;
            }
        }
    }

    public void MarkGc(bool immediate = false)
    {
    }

    public void InitializeModules()
    {
        // Created first; RootStateMachine is null until this line runs.
        RootStateMachine = new StateMachine();
        NetworkModule.Instance.Initialize();
        OnlineModule.Instance.Initialize();
        PetConfig.Instance.Initialzie();
        GameMain.Instance.Initialize();
        PlayerConfig.Instance.Load();
        GamePlayer.Instance.Initialize();
        PetManager.Instance.AddOnePet(XUtility.FreePetID, 0);
        PreciousModule.Instance.Initialize();
        Assets.Scripts.Logical.Pay.PayManager.Instance.Initialize();
        Assets.UIRawResources.Script.Hall.Friend.FriendRelayConfig.Instance.Load();
        Assets.UIRawResources.Script.Core.UIAudioControl.Instance.Load();
        FriendImageManager.Instance.Initialize();
        // The return values of these two GetInstance calls are not used.
        CollisionManager.GetInstance();
        GlobalSystemConfig.GetInstance();
        GameLevelModule.GetInstance().Initialize();
        LevelEntityManager.Instance.Initialize();
        FriendMonsterFunctionControl.Instance.Initialize();
        // Each subscriber was initialized earlier in this method before its handlers are attached,
        // and GameLevelModule was initialized just above. Handlers are added with +=, so calling
        // this public method again adds them again, and each then runs once per call.
        GameLevelModule.Instance.OnGameStart += FriendMonsterFunctionControl.Instance.OnGameStart;
        GameLevelModule.Instance.OnGameEnd += FriendMonsterFunctionControl.Instance.OnGameEnd;
        GameLevelModule.Instance.OnGameLevelChangedEvent += FriendMonsterFunctionControl.Instance.OnGameLevelChanged;
        GameLevelModule.Instance.OnGameStart += PreciousModule.Instance.OnGameStart;
        GameLevelModule.Instance.OnGameEnd += PreciousModule.Instance.OnGameEnd;
        FriendSurpassLogic.Instance.Initialize();
        GameLevelModule.Instance.OnGameStart += FriendSurpassLogic.Instance.OnGameStart;
        GameLevelModule.Instance.OnGameEnd += FriendSurpassLogic.Instance.OnGameEnd;
        GameLevelModule.Instance.OnGameLevelChangedEvent += FriendSurpassLogic.Instance.OnGameLevelChanged;
        AchieveModule.Instance.Initialize();
        ActiveValueModule.Instance.Initialize();
        LuckyAwardProcessor.Instance.AwardConfig.Load();
        ActivityModule.Instance.Initialize();
        GuideModule.Instance.Initialize();
        QuestModule.Instance.Initialize();
        FriendModule.Instance.Initialize();
        HallUIScene.Instance.InitHallUIScene();
        // Set only after every step returns; if one step throws, the flag stays false and the
        // later steps are skipped.
        _isInitializeModuleCompleted = true;
    }

    /// <summary>
    /// Unity calls Start once, before this component's first Update, so the modules are set up
    /// before the first tick.
    /// </summary>
    protected void Start()
    {
        InitializeModules();
    }

    protected void OnApplicationQuit()
    {
    }

    private void SetupSystemConfig()
    {
    }

    public void ShowVersionNumber()
    {
    }

    public static void SetTimeScale(float timeScale)
    {
    }

    public void ApplicationRestart()
    {
    }

    private void Update()
    {
        // The network module is ticked first and the logic manager second, every frame.
        NetworkModule.Instance.Update();
        LogicManager.Instance.Update();
    }

    public void OnGamePause()
    {
    }

    public void OnGameExit(string btnname)
    {
    }

    private void StartApplicationQuitProcessing()
    {
    }

    public void TssSdkSetUserInfo(bool qqLogin)
    {
    }

    private void OnApplicationPause(bool pause)
    {
    }

    private void OnProcessTssData()
    {
    }

    private void OnSendTSSDataRsp(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
    {
    }

    private void OnProcessRcvTssData(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
    {
    }

    /// <summary>
    /// Assigned only in InitializeModules, so it reads null before Start runs.
    /// </summary>
    public StateMachine RootStateMachine
    {
        get
        {
            return _rootStateMachine;
        }
        private set
        {
            _rootStateMachine = value;
        }
    }
}
