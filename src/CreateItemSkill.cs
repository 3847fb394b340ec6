/*
 * A pet skill that replaces a level entity with another item. Initialize attaches a
 * FlyPetController to the pet object and listens for its arrive-at-target and back-to-master
 * events, which move an internal state between Stay and BackToMaster. SkillUpgraded parses the
 * level's item lists and sweep settings from the skill parameters; ReplaceItem spawns a random
 * replacement at the pet, and the arrival handler then removes the replaced entity and copies its
 * score size into the pet's scale. Disabling the skill stops pet control and drops any pending
 * replacement.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Pet;
using Assets.Scripts.Logical.Player;
using UnityEngine;
using Assets.Scripts.Common.Security.BaseDataTypes;

public class CreateItemSkill : PetSkill
{
    private enum CreateItemState
    {
        Idle,
        FlyingToTargetPosition,
        Stay,
        BackToMaster,
    }

    /// <summary>
    /// Added in Initialize; Enable and the handlers use it, so Initialize must run first.
    /// </summary>
    private FlyPetController _petController;
    private float _sweepAngle;
    private float _sweepRadius;
    /// <summary>
    /// The entity waiting to be removed once the pet arrives; null when nothing is pending.
    /// </summary>
    private LevelEntityAuxData.LevelEntityAuxNodeData _toBeReplaceEntity;
    /// <summary>
    /// Every item ID from the level's parameter string.
    /// </summary>
    private IntCrypto[] _candidateList;
    /// <summary>
    /// The first ID of each '#' group; ReplaceItem draws the replacement from these.
    /// </summary>
    private IntCrypto[] _toBeList;
    public FloatCrypto Interval;
    private uint _petSkillID;

    private CreateItemState _skillState;

    private Entity _largeEntity;

    public int BaseInterval { get; set; }

    public override void Initialize(RolePet pet, PetSkillDesc desc)
    {
        base.Initialize(pet, desc);

        _petController = _petObject.AddComponent<FlyPetController>();
        _petController.ChangeMaster(GamePlayer.Instance.CurrentRole);

        _petController.CastSkillFlyToTargetEvent += OnPetArriveTarget;
        _petController.CastSkillBackToMasterEvent += OnPetFlybackToMaster;

        // Parameter2 times 1000, for example 5 gives 5000.
        Interval = Parameter2 * 1000.0f;
    }

    /// <summary>
    /// Removes the handlers added in Initialize, so the two calls must come in pairs.
    /// </summary>
    public override void Uninitialize()
    {
        base.Uninitialize();

        _petController.CastSkillFlyToTargetEvent -= OnPetArriveTarget;
        _petController.CastSkillBackToMasterEvent -= OnPetFlybackToMaster;
    }

    private void OnPetArriveTarget(Vector3 position)
    {
        // Only a pending replacement is removed on arrival; the state becomes Stay either way.
        if (_toBeReplaceEntity != null)
        {
            // Copies the entity's data into _largeEntity before the runtime entity is removed.
            LevelEntityAuxData.LargeCopy(ref _largeEntity, _toBeReplaceEntity.mapID, _toBeReplaceEntity.entityID);
            
            if (_toBeReplaceEntity.EntityCpt != null)
            {
                _toBeReplaceEntity.EntityCpt.DropAllItem();
                
                GameObject replacedObject = _toBeReplaceEntity.EntityCpt.gameObject;
                LevelEntityAuxData.RemoveRuntimeEntity(_toBeReplaceEntity.row,
                                                       _toBeReplaceEntity.line,
                                                       _toBeReplaceEntity.entityInstanceID,
                                                       LevelEntityAuxData.RemoveEntityType.RET_DISAPPEAR);
                GameObject.Destroy(replacedObject);
                _toBeReplaceEntity = null;
                _largeEntity = null;
            }

            // After the branch above clears _largeEntity, ChangeScaling returns at once; it has an
            // effect only when the entity had no component.
            ChangeScaling();
        }

        _skillState = CreateItemState.Stay;
    }

    private void OnPetFlybackToMaster()
    {
        _skillState = CreateItemState.BackToMaster;
    }

    public override bool Enable
    {
        set
        {
            if (value)
            {
                // Enabling hands the pet back to automatic floating; disabling takes control away
                // and removes any pending replacement with the disappear type, without dropping
                // its items.
                _petController.AutoRun();
            }
            else
            {
                _petController.NoControl();                    

                if (_toBeReplaceEntity != null)
                {
                    LevelEntityAuxData.LargeCopy(ref _largeEntity, _toBeReplaceEntity.mapID, _toBeReplaceEntity.entityID);
                    LevelEntityAuxData.RemoveRuntimeEntity(_toBeReplaceEntity.row,
                                                           _toBeReplaceEntity.line,
                                                           _toBeReplaceEntity.entityInstanceID,
                                                           LevelEntityAuxData.RemoveEntityType.RET_DISAPPEAR);
                    _toBeReplaceEntity = null;
                    _largeEntity = null;
                }
            }
        }
    }

    /// <summary>
    /// Marks the entity as being replaced, spawns a random item from _toBeList at the pet's
    /// position on the same map cell with the opposite vertical flag, and on success removes the
    /// entity's walls.
    /// </summary>
    private void ReplaceItem(LevelEntityAuxData.LevelEntityAuxNodeData entity)
    {
        LevelEntityAuxData.LargeCopy(ref _largeEntity, entity.mapID, entity.entityID);
        
        _toBeReplaceEntity = entity;

        entity.replacing = true;

        int entityId = _toBeList[XUtility.Random(_toBeList.Length)];

        var id = LevelEntityAuxData.AddRuntimeEntity(_petController.transform.position,
                                                     entity.mapID,
                                                     entityId,
                                                     entity.row,
                                                     entity.line,
                                                     !entity.vertical,
                                                     -1);
        // AddRuntimeEntity returns -1 on failure, and then the walls stay.
        if (id != -1)
        {
            // Always removes element 0, so the loop ends only as RemoveRuntimeEntity takes each
            // wall out of entity.walls.
            while (entity.walls.Count > 0)
            {
                LevelEntityAuxData.LevelEntityAuxNodeData item = entity.walls[0];
                LevelEntityAuxData.RemoveRuntimeEntity(item.row,
                                                       item.line,
                                                       item.entityInstanceID,
                                                       LevelEntityAuxData.RemoveEntityType.RET_DESTROY);
            }
        }
        ChangeScaling();
    }

    /// <summary>
    /// Looks up the copied entity's asset record and, when it holds an Entity, sets the pet's
    /// resting scale to that entity's score size scale.
    /// </summary>
    private void ChangeScaling()
    {
        if (_largeEntity == null)
        {
            return;
        }

        var al = LevelEntityAuxData.GetAL(_largeEntity.mapId, _largeEntity.entityId);
        if (al != null)
        {
            Entity entity = al.ALref as Entity;
            if (entity != null)
            {
                _petController.OriginalScaling = entity.GetScroeSizeScale();
            }                        
        }
    }

    public override void SkillUpgraded(uint level)
    {
        base.SkillUpgraded(level);

        // Level 1 reads index 0; level 0 wraps in unsigned arithmetic and casts to -1.
        int index = (int)(level - 1);
        var itemList = new List<IntCrypto>();

        // The level's string is split on '#' into groups and each group on '-' into IDs; for
        // groups "11-12", "21" and "" the candidates are 11, 12 and 21.
        string[] tempList = Comfunc.Split(XUtility.GetSkillParamString(Parameter1, index), new[] { '#' });
        int i = 0;
        // Stops at the first empty group, so the split has to yield one.
        while (!tempList[i].Equals(string.Empty))
        {
            string[] itemString = Comfunc.Split(tempList[i], new[] { '-' });
            int j = 0;
            while (j < itemString.Length)
            {
                // Within a group, reading stops at the first empty entry.
                if (itemString[j].Equals(string.Empty))
                {
                    break;
                }
                itemList.Add(int.Parse(itemString[j]));
                j += 1;
            }
            i += 1;
        }
        _candidateList = itemList.ToArray();

        var resIdList = new List<IntCrypto>();

        // Same string again, keeping only each group's first ID: for the groups above, _toBeList
        // holds 11 and 21.
        string[] tempResIdList = Comfunc.Split(XUtility.GetSkillParamString(Parameter1, index), new[] { '#' });
        int resIdListIndex = 0;
        while (!tempResIdList[resIdListIndex].Equals(string.Empty))
        {
            string[] itemString = Comfunc.Split(tempResIdList[resIdListIndex], new[] { '-' });
            resIdList.Add(int.Parse(itemString[0]));
            resIdListIndex += 1;
        }
        _toBeList = resIdList.ToArray();

        // The table gives the sweep angle in degrees; it is stored in radians.
        _sweepAngle = XUtility.GetSkillParamFloat(Parameter3, index) * Mathf.Deg2Rad;
        _sweepRadius = XUtility.GetSkillParamInt(Parameter2, index) * 2;
    }
}
