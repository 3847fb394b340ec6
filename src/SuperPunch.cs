/*
 * Declares the super punch ability as a RoleAbilityAction. Its constants name a weapon model and
 * soul, active, animation and explosion effects, two of which come in a second variant. Its fields
 * hold soul and evolution counts, remaining punches, cached hand and effect transforms, the punch
 * box and its SuperPunchBox component, and four effect handles. Handlers for monster kills, soul
 * collection and punch activation, along with a kill-all-items routine and an effect emitter, sit
 * beside the base overrides.
 */
using System;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Player.Ability;
using static Assets.Scripts.Logical.Player.RoleEvent;
using UnityEngine;
using EventType = Assets.Scripts.Logical.Player.RoleEvent.EventType;

public class SuperPunch : RoleAbilityAction
{
    private const string SuperPunchWeaponName = "DynamicPrefabs/Models/male_blackrock_001_wep";

    private const string SoulEffectName = "DynamicPrefabs/Effects/LOD/ef_br_hunpo";

    /// <summary>
    /// Soul effect and skill animation effect each have a second path. The plain string fields
    /// _realSoulEffect, _realSkillAnimationEffectName and _realSkillActiveEffectName are kept apart
    /// from these constants.
    /// </summary>
    private const string SoulEffectName2 = "DynamicPrefabs/Effects/LOD/ef_br_hunpo_02";

    private const string SkillActiveEffectName = "DynamicPrefabs/Effects/LOD/se_smoke_01";

    private const string SkillAnimationEffectName = "DynamicPrefabs/Effects/LOD/ef_br_skill04_0800";

    /// <summary>
    /// This path is the same as FierePunch's skill animation effect.
    /// </summary>
    private const string SkillAnimationEffectName2 = "DynamicPrefabs/Effects/LOD/ef_br_skill04_1_0800";

    /// <summary>
    /// GoldBomb and DropBomb use this same path as their activation effect.
    /// </summary>
    private const string SkillActiveExploreEffectName = "DynamicPrefabs/Effects/LOD/ef_ty_baoqi_1200";

    private IntCrypto _collectSoul;

    /// <summary>
    /// The evolved state is stored as a protected int rather than a bool.
    /// </summary>
    private IntCrypto _isEvolved;

    private Transform _playerHand;

    private string _realSkillActiveEffectName;

    private string _realSkillAnimationEffectName;

    private string _realSoulEffect;

    private Transform _skillActiveEffect;

    private uint _skillActiveEffectHandle;

    private uint _skillActiveExploreEffectHandle;

    private uint _skillAnimationEffectHandle;

    private uint _soulEffectHandle;

    private GameObject _superPunchBox;

    /// <summary>
    /// Caches the SuperPunchBox component next to the box GameObject, so both can be reached
    /// without another lookup.
    /// </summary>
    private SuperPunchBox _superPunchBoxCpt;

    private IntCrypto _superPunchRemain;

    private GameObject _superPunchWeapon;
    
    private Texture2D _skillKillTex;

    public override void PreLoadResource()
    {
    }

    public override void ClearResource()
    {
    }

    /// <summary>
    /// Same ResourceLoader callback shape as GoldFlower's: type, resource name and loaded object.
    /// </summary>
    protected void OnLoadCompleted(ResourceLoader.Type type, string resourceName, object o)
    {
    }

    public override void Start()
    {
        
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

    #region Custom State Impelement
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

    /// <summary>
    /// Takes no argument, unlike DropBomb's Any2ColdDown, which takes the usrData object.
    /// </summary>
    private void Any2ColdDown()
    {
    }
    #endregion


    /// <summary>
    /// Same role event handler shape as FierePunch: event type, monster as an object, and a ref
    /// handled flag.
    /// </summary>
    protected void OnMonsterKilled(EventType e, object monster, ref bool handled)
    {
        
    }

    protected void OnSoulCollected()
    {
    
    }

    protected void OnPunchActive(PunchController.PunchControlState state, AlicePlayerController playerController)
    {
        
    }

    private void GodKillAllItem()
    {
    
    }

    private void EmitPunchEffect(uint handle, Transform parent)
    {

    }
}
