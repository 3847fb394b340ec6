using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Logical.Player.Ability;
using Assets.Scripts.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Random = UnityEngine.Random;
using Assets.Scripts.Framework;

public class Doppelganger : RoleAbilityAction
{
    private const string DoppePerfabName = "DynamicPrefabs/Models/male_ninja_001_skill";

    private const string DoppeLoopPrefabName = "DynamicPrefabs/Effects/LOD/ef_nj_yanwu_loop";

    private const string DoppeDisapearPrefabName = "DynamicPrefabs/Effects/LOD/ef_nj_xiaoshi_0900";
    private const string DoppeAppearPrefabName = "DynamicPrefabs/Effects/LOD/ef_nj_chuxian_0800";
    
    private static readonly string[] DoppeAttackModelPerfabName=
    {
        "DynamicPrefabs/Models/shuangjiankillshadow/shuangjiankillshadow01",
        "DynamicPrefabs/Models/shuangjiankillshadow/shuangjiankillshadow02"
    };
    private static readonly string[] DoppeNormalAttackPrefabName=
    {
        "DynamicPrefabs/Effects/LOD/ef_nj_qieshua_01",
        "DynamicPrefabs/Effects/LOD/ef_nj_qieshua_02"
    };

    private const string DoppeTargetHitEffect = "DynamicPrefabs/Effects/LOD/ef_br_hit06_0750";

    #region Fields with serialized constructor

    /// <summary>
    /// One handle per attack model prefab, with both arrays indexed in parallel.
    /// </summary>
    private readonly uint[] _doppAttackModelHandles = new uint[2]; // doppelganger attack mesh effect.

    // For Confusion use
    // if didn't find game object of model from @DoppAttackModelHandles then doppe use
    // attack effect with handle stored at @DoppeNormalAttackEffectHandles casting on monster or boss
    private readonly uint[] _doppeNormalAttackEffectHandles = new uint[2];
    #endregion

    private FloatCrypto _activeRemainTiming; // Doppelganger active last time

    private Transform _doppe; // Follow target

    private Transform _doppeLoopEffect;

    private GameObject _doppelgangerKiller; // A class to imitate player killing enemies

    private uint _doppeApearEffectHandle; // Handle for appearring effect

    private uint _doppeDisapearEffectHandle; // Handle for disappearring effect

    private uint _doppeLoopHandle; // Handle for looping effect

    private uint _doppeHandle; // Handle for doppelganger model

    private uint _doppeTargetHitHandle; // Handle for targetHitEffect from doppelganger killing monster or boss

    private DoppelgangerKiller _doppelgangerKillerBehaviour;

    private DoppelgangerFollow _followBehaviour;

    private IntCrypto _jumpCount;

    private List<LevelEntityAuxData.LevelEntityAuxNodeData> _monsterList; // All monsters available

    private AlicePlayerController _playerController;

    private Transform _playerTransform; // Effect view above doppelganger

    private Texture2D _skillKillTexture;

    public override void PreLoadResource()
    {
    }

    public override void ClearResource()
    {
    }

    public override void Start()
    {
        // Get monster's current position
        _monsterList =
            GameObject.FindGameObjectsWithTag("MonsterTag").ToList().Select(e => e.GetComponent<LevelEntityAuxData.LevelEntityAuxNodeData>()).ToList().FindAll(
                (e) => (e.m_eMonsterType != LevelEntityAuxData.LevelEntityAuxNodeData.EMonsterType.Mount) && !e.Go.name.Contains("Boss"));
    }

    public override void Stop(bool clearResource)
    {
    }

    public override void Pause()
    {
    }

    public override void Resume()
    {
    }

    #region State Implement
    protected override void Init2ColdDown(object usrData)
    {
    }

    protected override void Init2Active(object usrData)
    {
    }

    protected override void Active2ColdDown(object usrData)
    {
    }

    protected override void ColdDown2Active(object usrData)
    {
    }
    #endregion

    private void RecorderRolePosition()
    {
    }
    
    private void ShadowDoppelgangerActive()
    {
    }

    public void ShadowDoppelgangerEnded()
    {
    }
    
    private void MultiJumpTriggered(int jumpCount)
    {
    }

    private void DoppelgangerActiving()
    {
    }
}
