/*
 * Represents one owned pet: its table data, encrypted level, hall and gameplay objects, its
 * PetControl state machine and up to two skills. Create loads the model and sends EnterHall; later
 * calls send PetControl messages for hall, play, pause and resume, and the control's handlers
 * reach back into the internal object fields. InitializeSkills builds the normal skill from the
 * pet's level and a combo skill for A or S rarity, and SetAvaliable turns the normal skill on or
 * off. Revive and FlyToRevivePosition wrap caller callbacks in one-shot handlers, and
 * TryRequestGetPreciousAward asks the server for a reward when the level reaches 2.
 */
using System;
using Assets.Scripts.Common;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical.Pet.Skill;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Precious;
using Protocol;
using UnityEngine;


namespace Assets.Scripts.Logical.Pet
{
    public class RolePet
    {
        public delegate void OnReviveCompleted();

        public delegate void OnPetReachRevivePosition();

        public delegate void OnPetMaxLevelPreciousAward(uint petid);

        public event OnPetMaxLevelPreciousAward PetMaxLevelPreciousAwardEvent;
        /// <summary>
        /// Copied from PetConfig in Create; an unknown ID leaves it all default, with null model
        /// names.
        /// </summary>
        internal PetDesc _petDesc;

        private IntCrypto _level;
        /// <summary>
        /// Object shown in the hall; after a gameplay model loads it can be the same object as
        /// _petGamePlayObject, which LeaveGamePlay checks for.
        /// </summary>
        internal GameObject _petObject;
        internal GameObject _petGamePlayObject;
        private PetSkill _petSkill;
        /// <summary>
        /// Combo skill, built only for A or S rarity pets and started disabled.
        /// </summary>
        private PetSkill _petCBSkill;

        private PetControl _petControl;

        /// <summary>
        /// Remembered so skills created later in InitializeSkills start with the right enable
        /// state.
        /// </summary>
        private bool _avalible;

        private bool _maxLevelPreciousGot;

        private OnReviveCompleted _lastReviveCompletedCallback;
        private OnPetReachRevivePosition _reachCallback;

        /// <summary>
        /// Bargain fields hold per-pet bargain data as plain ints.
        /// </summary>
        private int _barginIndex;
        private int _bargainCost;
        private int _bargainDeadLine;


        public uint ID { get; private set; }

        public int Level
        {
            // The int converts into the encrypted type on assignment; there is no getter, so the
            // level is read through _level.
            set { _level = value; }
        }

        public GameObject Master { get; set; }


        /// <summary>
        /// Sets up both object slots as empty GameObjects, optionally fills _petObject at once with
        /// a scaled instance of the game model, then builds the control and moves it from
        /// Initialize to Hall.
        /// </summary>
        public void Create(uint id, bool addModelResource, int level)
        {
            ID = id;
            _petDesc = PetConfig.Instance.GetPetDesc(id);
            _level = level;

            _avalible = false;

            _petObject = new GameObject();
            _petGamePlayObject = new GameObject();
            if (addModelResource)
            {
                // Resources.Load is synchronous; a missing prefab just leaves _petObject empty.
                GameObject obj = Resources.Load<GameObject>(_petDesc.Model);
                if (obj != null)
                {
                    GameObject modelObj = GameObject.Instantiate(obj) as GameObject;
                    if (modelObj != null)
                    {
                        modelObj.transform.parent = _petObject.transform;
                        modelObj.transform.localScale = new Vector3(_petDesc.GamePlayScaling,
                            _petDesc.GamePlayScaling,
                            _petDesc.GamePlayScaling);
                    }
                }
            }

            _petControl = new PetControl();
            _petControl.Create(this);
            // For a pet with a hall model, this transition destroys _petObject and replaces it
            // with a hall model instance; otherwise it starts an asynchronous load of the game
            // model into _petObject.
            _petControl.SendControlMessage(PetControl.ControlMessage.EnterHall);
        }

        /// <summary>
        /// Bonus time and death both pause the pet, which only hides its gameplay object;
        /// LeaveBonus resumes it.
        /// </summary>
        public void EnterBonus()
        {
            _petControl.SendControlMessage(PetControl.ControlMessage.PauseGamePlay);
        }

        public void LeaveBonus()
        {
            _petControl.SendControlMessage(PetControl.ControlMessage.ResumeGamePlay);
        }

        public void Dead()
        {
            _petControl.SendControlMessage(PetControl.ControlMessage.PauseGamePlay);
        }

        /// <summary>
        /// Write-only switch for the normal skill; the combo skill is not affected.
        /// </summary>
        public bool EnablePetSkill
        {
            set
            {
                if (_petSkill != null)
                {
                    _petSkill.Enable = value;
                }
            }
        }

        /// <summary>
        /// Destroys the hall object, the control and both skills; Object.Destroy takes effect at
        /// the end of the current frame.
        /// </summary>
        public void Destroy()
        {
            if (_petObject != null)
            {
                UnityEngine.Object.Destroy(_petObject);
                _petObject = null;
            }

            if (_petControl != null)
            {
                _petControl.Destroy();
                _petControl = null;
            }

            if (_petSkill != null)
            {
                _petSkill.Uninitialize();
                _petSkill = null;
            }

            if (_petCBSkill != null)
            {
                _petCBSkill.Uninitialize();
                _petCBSkill = null;
            }
        }

        /// <summary>
        /// LeaveGamePlay is registered only from GamePlay, so this targets a pet that is in play.
        /// </summary>
        public void Unload()
        {
            if (_petControl != null)
            {
                _petControl.SendControlMessage(PetControl.ControlMessage.LeaveGamePlay);
            }
        }


        public void UnloadHallResources()
        {
            if (_petControl != null)
            {
                _petControl.SendControlMessage(PetControl.ControlMessage.LeaveHall);
            }
        }

        public void LoadHallResources()
        {
            if (_petControl != null)
            {
                _petControl.SendControlMessage(PetControl.ControlMessage.EnterHall);
            }
        }

        /// <summary>
        /// Must run after PetConfig is loaded and the level table is filled; the skill row is the
        /// pet's base SkillID plus the current level, for example 30 and level 2 give 32.
        /// </summary>
        public void InitializeSkills()
        {
            uint level = GamePlayer.Instance.GetPetSkillLevel(ID);

            uint skillId = PetConfig.Instance.GetSkillIdByLevel(_petDesc, level);
            PetSkillDesc desc = PetConfig.Instance.GetPetSkillDesc(skillId);

            // The factory picks the skill type from the row's effect and can return null, in which
            // case the pet simply has no normal skill.
            _petSkill = PetSkillFactory.CreateSkillAbility(desc.SkillEffect);
            if (_petSkill != null)
            {
                _petSkill.Initialize(this, desc);
                // SkillUpgraded runs before Enable, so a skill has its level parameters before it
                // is switched on.
                _petSkill.SkillUpgraded(level);
                _petSkill.Enable = _avalible;
            }

            // A combo skill needs A or S rarity and a non-zero combo skill ID.
            if ((_petDesc.Rarity == PetRarity.A || _petDesc.Rarity == PetRarity.S) &&
                _petDesc.CBSkillID != 0u)
            {
                PetSkillDesc cbDesc = PetConfig.Instance.GetPetSkillDesc(_petDesc.CBSkillID);

                _petCBSkill = PetSkillFactory.CreateSkillAbility(cbDesc.SkillEffect);
                if (_petCBSkill != null)
                {
                    // InitializeCb is used instead of Initialize for the combo skill.
                    _petCBSkill.InitializeCb(this, cbDesc);
                    _petCBSkill.SkillUpgraded(level);
                    _petCBSkill.Enable = false;
                }
            }
        }


        /// <summary>
        /// A pet without a hall model loads its game model then enters play; a pet with one is sent
        /// EnterHall and then EnterGamePlay.
        /// </summary>
        public void StartGameControl(Role master, Vector3 position)
        {
            if (_petDesc.HallModel.Length == 0)
            {
                LoadGamePlayResource();

                _petControl.SendControlMessage(PetControl.ControlMessage.EnterGamePlay,
                    new PetControl.GamePlayEnterData
                    {
                        Master = master,
                        Position = position,
                        IsRevive = false
                    });
            }
            else
            {
                _petControl.SendControlMessage(PetControl.ControlMessage.EnterHall);
                _petControl.SendControlMessage(PetControl.ControlMessage.EnterGamePlay,
                    new PetControl.GamePlayEnterData
                    {
                        Master = master,
                        Position = position,
                        IsRevive = false
                    });
            }
        }


        /// <summary>
        /// Passes the new master to the normal skill only; PetControl calls this when a play
        /// payload names a master.
        /// </summary>
        public void ChangeMaster(Role newMaster)
        {
            if (_petSkill != null)
            {
                _petSkill.ChangeMaster(newMaster);
            }
        }


        /// <summary>
        /// Pets without a hall model are not sent to the hall; the parent goes in a HallEnterData
        /// payload.
        /// </summary>
        public void StartHallControl(Transform parent)
        {
            if (string.IsNullOrEmpty(_petDesc.HallModel))
            {
                return;
            }

            _petControl.SendControlMessage(PetControl.ControlMessage.EnterHall,
                new PetControl.HallEnterData
                {
                    MasterTransform = parent,
                });
        }


        /// <summary>
        /// Stores the flag for later skill creation and applies it to the normal skill now if it
        /// exists.
        /// </summary>
        public void SetAvaliable(bool avaliable)
        {
            _avalible = avaliable;

            if (_petSkill != null)
            {
                _petSkill.Enable = avaliable;
            }
        }


        /// <summary>
        /// Without a hall model the loaded game model is added under _petObject; with one, it goes
        /// into the gameplay object, which then also becomes _petObject.
        /// </summary>
        public void LoadGamePlayResource()
        {
            if (string.IsNullOrEmpty(_petDesc.HallModel))
            {
                ResourceLoader.Load(_petDesc.Model, ResourceLoader.Type.Perfabs, OnLoadCompleted);
            }
            else
            {
                ResourceLoader.Load(_petDesc.Model, ResourceLoader.Type.Perfabs,
                    OnLoadGamePlayResourceCompleted);	
            }
        }


        public void DisplayAtHall()
        {
            if (string.IsNullOrEmpty(_petDesc.HallModel))
            {
                return;
            }

            _petControl.SendControlMessage(PetControl.ControlMessage.EnterHall);
        }


        /// <summary>
        /// Ignores the result if _petObject is gone or the loaded asset is not a GameObject;
        /// otherwise parents a new instance at the origin of _petObject with the table scale.
        /// </summary>
        protected internal void OnLoadCompleted(ResourceLoader.Type type, string resourceName, object o)
        {
            if (_petObject == null)
            {
                return;
            }

            GameObject obj = o as GameObject;
            if (obj == null)
            {
                return;
            }

            GameObject modelObj = GameObject.Instantiate(obj) as GameObject;
            modelObj.transform.parent = _petObject.transform;
            modelObj.transform.localPosition = new Vector3(0f, 0f, 0f);
            modelObj.transform.localScale = new Vector3(_petDesc.GamePlayScaling,
                _petDesc.GamePlayScaling,
                _petDesc.GamePlayScaling);
        }

        /// <summary>
        /// Destroys the current _petObject, puts the loaded model under _petGamePlayObject, then
        /// makes both fields point at that one object.
        /// </summary>
        private void OnLoadGamePlayResourceCompleted(ResourceLoader.Type type, string resourceName, object o)
        {
            if (_petGamePlayObject == null)
            {
                return;
            }

            if (_petObject != null)
            {
                UnityEngine.Object.Destroy(_petObject);
                _petObject = null;
            }

            GameObject obj = o as GameObject;
            if (obj == null)
            {
                return;
            }


            GameObject modelObj = GameObject.Instantiate(obj) as GameObject;
            modelObj.transform.parent = _petGamePlayObject.transform;
            modelObj.transform.localPosition = new Vector3(0f, 0f, 0f);
            modelObj.transform.localScale = new Vector3(_petDesc.GamePlayScaling,
                _petDesc.GamePlayScaling,
                _petDesc.GamePlayScaling);

            _petObject = _petGamePlayObject;
        }


        /// <summary>
        /// The caller's completion callback is stored and ReviveCompletedHandler is passed instead,
        /// so it runs once and is then cleared.
        /// </summary>
        public void Revive(Vector3 revivePosition, FlyPetController.OnReviveToHighest toHighestCallback,
            OnReviveCompleted reviveCompletedCallback, bool reviveOrGrab)
        {
            _lastReviveCompletedCallback = reviveCompletedCallback;

            _petControl.SendControlMessage(PetControl.ControlMessage.EnterGamePlay,
                new PetControl.GamePlayEnterData
                {
                    IsRevive = true,
                    Master = GamePlayer.Instance.CurrentRole,
                    ReviveToHighestCallback = toHighestCallback,
                    ReviveCompletedCallback = ReviveCompletedHandler,
                    RevivePosition = revivePosition,
                    ReviveOrGrab = reviveOrGrab
                });
        }

        private void EnableCBSkill(bool enable)
        {
            if (_petCBSkill != null)
            {
                _petCBSkill.Enable = true;
            }
        }

        /// <summary>
        /// Runs the stored revive callback once and clears it, so a later completion event does not
        /// repeat it.
        /// </summary>
        private void ReviveCompletedHandler()
        {
            if (_lastReviveCompletedCallback != null)
            {
                _lastReviveCompletedCallback();
            }

            _lastReviveCompletedCallback = null;
        }

        /// <summary>
        /// Uses the same revive path with reviveOrGrab false, so no highest-point event fires; the
        /// caller is told through ReachReviveCompletedHandler.
        /// </summary>
        public void FlyToRevivePosition(Vector3 revivePosition, OnPetReachRevivePosition callback)
        {
            _reachCallback = callback;

            _petControl.SendControlMessage(PetControl.ControlMessage.EnterGamePlay, new PetControl.GamePlayEnterData
            {
                IsRevive = true,
                Master = GamePlayer.Instance.CurrentRole,
                ReviveToHighestCallback = null,
                ReviveCompletedCallback = ReachReviveCompletedHandler,
                RevivePosition = revivePosition,
                ReviveOrGrab = false
            });
        }

        public void EnterBonusTime()
        {
            if (_petControl != null)
            {
                _petControl.SendControlMessage(PetControl.ControlMessage.PauseGamePlay);
            }
        }

        public void LeaveBonusTime()
        {
            if (_petControl != null)
            {
                _petControl.SendControlMessage(PetControl.ControlMessage.ResumeGamePlay);
            }
        }

        /// <summary>
        /// Runs the stored reach callback once and clears it.
        /// </summary>
        private void ReachReviveCompletedHandler()
        {
            if (_reachCallback != null)
            {
                _reachCallback();
            }

            _reachCallback = null;
        }

        public void ApplyDynamicData(CSDT_PETDATA petInfo)
        {
            Level = petInfo.bLevel;
        }


        /// <summary>
        /// Resuming with a HolderPosition payload reactivates the gameplay object and teleports it
        /// to the role's position.
        /// </summary>
        public void FlashToPosition(Vector3 rolePosition)
        {
            if (_petControl != null)
            {
                _petControl.SendControlMessage(PetControl.ControlMessage.ResumeGamePlay,
                    new PetControl.HolderPosition
                    {
                        Position = new Vector3(rolePosition.x, rolePosition.y, rolePosition.z)
                    });
            }
        }

        /// <summary>
        /// Tears down both skills; when _petObject and _petGamePlayObject are the same object
        /// (after a gameplay model load), that object is destroyed and _petObject becomes a new
        /// empty GameObject.
        /// </summary>
        public void LeaveGamePlay()
        {
            if (_petSkill != null)
            {
                _petSkill.Uninitialize();
                _petSkill = null;
            }

            if (_petCBSkill != null)
            {
                _petCBSkill.Uninitialize();
                _petCBSkill = null;
            }

            if (_petObject != null && _petGamePlayObject != null)
            {
                if (_petObject == _petGamePlayObject)
                {
                    GameObject.Destroy(_petGamePlayObject);
                    _petGamePlayObject = null;
                    _petObject = new GameObject();
                }
            }
        }

        /// <summary>
        /// Asks the server for the precious reward only at level 2 and only for A or S rarity; the
        /// precious ID is sent as a byte.
        /// </summary>
        public void TryRequestGetPreciousAward()
        {
            if (_level.Value == 2 && (_petDesc.Rarity == PetRarity.A ||
                                      _petDesc.Rarity == PetRarity.S))
            {
                PreciousManager.ReqGetPreciousByCondition(MGROUP_CS_GET_PRECIOUS_REASON.CS_PET_PRECIOUS,
                    (byte) _petDesc.PreciousID,
                    PreciousAwardHandler);
            }
        }

        private void PreciousAwardHandler(MGROUP_CS_GET_PRECIOUS_REASON reason, byte id,
            PreciousHoldInfo holdInfo)
        {
            // A null hold info or a count of zero or less raises nothing; only a positive count
            // raises the max-level reward event with this pet's ID.
            if (holdInfo == null)
            {
                return;
            }

            if (holdInfo.Count <= 0)
            {
            }
            else
            {
                if (PetMaxLevelPreciousAwardEvent != null)
                {
                    PetMaxLevelPreciousAwardEvent(ID);
                }
            }
        }

        public byte CurrentRoleAudioId { private get; set; }
        public byte RelayRoleAudioId { private get; set; }

        /// <summary>
        /// Both outputs are 0 when there is no normal skill; otherwise the skill derives them from
        /// the stored current and relay role audio IDs.
        /// </summary>
        public void ReplaceRoleVoice(out byte currentRoleAudioId, out byte relayRoleAudioId)
        {
            currentRoleAudioId = 0;
            relayRoleAudioId = 0;
            if (_petSkill != null)
            {
                _petSkill.ReplaceRoleVoice(CurrentRoleAudioId,
                    RelayRoleAudioId,
                    out currentRoleAudioId,
                    out relayRoleAudioId);
            }
        }
    }
}
