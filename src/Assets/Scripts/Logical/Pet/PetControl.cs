/*
 * Drives one RolePet's model through a small state machine over four environments: Initialize,
 * Hall, GamePlay and PauseGamePlay. Create registers each allowed transition with its handler and
 * starts in Initialize; callers then send ControlMessage values through SendControlMessage, with
 * an optional payload (GamePlayEnterData, HallEnterData or HolderPosition) that each handler
 * type-checks. The handlers read and replace the pet's internal _petObject and _petGamePlayObject
 * directly, so RolePet and this class share ownership of those two objects. Entering the hall
 * frees level assets and loads the hall model synchronously; entering play can hand a revive to
 * the pet's FlyPetController.
 */
using System;
using UnityEngine;
using Assets.Scripts.Common;
using Assets.Scripts.Framework.Animation;
using Assets.Scripts.Logical.Pet.Controller;
using Assets.Scripts.Logical.Player;

namespace Assets.Scripts.Logical.Pet
{
    public partial class PetControl
    {
        /// <summary>
        /// EnvironmentStateCount is the state count given to the state machine, not a state itself;
        /// any new state has to go before it.
        /// </summary>
        public enum Environment
        {
            Initialize,
            Hall,
            GamePlay,
            PauseGamePlay,

            EnvironmentStateCount
        }


        public enum ControlMessage
        {
            EnterHall,
            LeaveHall,
            EnterGamePlay,
            PauseGamePlay,
            ResumeGamePlay,
            LeaveGamePlay,
        }


        private FiniteStateMachine<Environment, ControlMessage> _fsm;
        private RolePet _pet;


        public void Create(RolePet pet)
        {
            _pet = pet;
            _fsm = new FiniteStateMachine<Environment, ControlMessage>((int)Environment.EnvironmentStateCount);
            // The only transitions registered are EnterHall and EnterGamePlay from Initialize,
            // LeaveHall from Hall, PauseGamePlay and LeaveGamePlay from GamePlay, and
            // ResumeGamePlay from PauseGamePlay.
            _fsm.SetTransition(Environment.Initialize, ControlMessage.EnterHall, Environment.Hall, Initialize2Hall);
            _fsm.SetTransition(Environment.Hall, ControlMessage.LeaveHall, Environment.Initialize, Hall2Initialize);
            _fsm.SetTransition(Environment.Initialize, ControlMessage.EnterGamePlay, Environment.GamePlay, Initialize2GamePlay);
            _fsm.SetTransition(Environment.GamePlay, ControlMessage.PauseGamePlay, Environment.PauseGamePlay, GamePlay2PauseGamePlay);
            _fsm.SetTransition(Environment.PauseGamePlay, ControlMessage.ResumeGamePlay, Environment.GamePlay, PauseGamePlay2GamePlay);
            _fsm.SetTransition(Environment.GamePlay, ControlMessage.LeaveGamePlay, Environment.Initialize, GamePlay2Initialize);
            // The machine starts in Initialize, so the first useful message is EnterHall or
            // EnterGamePlay.
            _fsm.ChangeGlobalStateTo(Environment.Initialize);
        }


        public void Destroy()
        {
        }

        /// <summary>
        /// Runs on EnterHall from Initialize; the payload is not read.
        /// </summary>
        private void Initialize2Hall(object userData)
        {
            // A pet without a hall model gets its game model loaded asynchronously into the
            // existing _petObject through OnLoadCompleted, and no level assets are released.
            if (string.IsNullOrEmpty(_pet._petDesc.HallModel))
            {
                ResourceLoader.Load(_pet._petDesc.Model, ResourceLoader.Type.Perfabs, _pet.OnLoadCompleted);
                return;
            }
            // WaitForReleaseResources returns true every time, so the hall model is loaded only
            // after level assets have been freed.
            if (WaitForReleaseResources())
            {
                GameObject obj = Resources.Load<GameObject>(_pet._petDesc.HallModel);

                // The current _petObject, including any model that RolePet.Create placed under it,
                // is destroyed at once so the hall instance can take its place.
                if (_pet._petObject != null)
                {
                    GameObject.DestroyImmediate(_pet._petObject);
                    _pet._petObject = null;
                }

                if (obj != null)
                {
                    GameObject modelObj = GameObject.Instantiate(obj) as GameObject;
                    if (modelObj != null)
                    {
                        _pet._petObject = modelObj;
                    }

                    // The hall model needs a DAnimationController; one is added when the prefab
                    // has none.
                    DAnimationController controller = _pet._petObject.GetComponent<DAnimationController>();
                    if (controller == null)
                    {
                        _pet._petObject.AddComponent<DAnimationController>();
                    }
                } 
            }
        }

        /// <summary>
        /// Pets without a hall model keep their object; otherwise the hall instance is destroyed
        /// and unused assets are unloaded.
        /// </summary>
        private void Hall2Initialize(object userData)
        {
            if (string.IsNullOrEmpty(_pet._petDesc.HallModel))
            {
                return;
            }
            GameObject.DestroyImmediate(_pet._petObject);
            _pet._petObject = null;
            Resources.UnloadUnusedAssets(); 
        }

        private void Initialize2GamePlay(object userData)
        {
            // Defaults to the current role's position; only a revive payload replaces it.
            Vector3 revivePosition = GamePlayer.Instance.CurrentRole.RoleTransform.position;
            if (userData is GamePlayEnterData)
            {
                GamePlayEnterData enterData = userData as GamePlayEnterData;
                // A payload without a master keeps the skill's current master.
                if (enterData.Master != null)
                {
                    _pet.ChangeMaster(enterData.Master);
                }

                if (enterData.IsRevive)
                {
                    revivePosition = enterData.RevivePosition;

                    // A revive reaches the pet only when the gameplay object already carries a
                    // FlyPetController; CatchMasterTo then moves the pet and master on the
                    // controller's next Update and raises the two events subscribed just below.
                    if (_pet._petGamePlayObject != null)
                    {
                        FlyPetController controller = _pet._petGamePlayObject.GetComponent<FlyPetController>();
                        if (controller != null)
                        {
                            controller.Master = enterData.Master;
                            controller.CatchMasterTo(revivePosition, enterData.ReviveOrGrab);
                            controller.ReviveToHighestEvent += enterData.ReviveToHighestCallback;
                            controller.ReviveCompletedEvent += enterData.ReviveCompletedCallback;
                        }
                    }
                }

            }
            // Set after any payload, so the pet always ends up following the current role's object
            // whatever Master the payload named.
            _pet.Master = GamePlayer.Instance.CurrentRole.RoleObject;
        }

        private void GamePlay2PauseGamePlay(object userData)
        {
            // Pausing only hides the gameplay object, so resuming can show it again without
            // reloading.
            if (_pet._petGamePlayObject != null)
            {
                _pet._petGamePlayObject.SetActive(false);
            }
        }

        private void PauseGamePlay2GamePlay(object userData)
        {
            if (_pet._petGamePlayObject != null)
            {
                _pet._petGamePlayObject.SetActive(true);
            }
            // A HolderPosition payload also teleports the flying pet to the given spot; any other
            // payload only makes it visible again.
            if (userData is HolderPosition)
            {
                HolderPosition holder = userData as HolderPosition;
                if (_pet._petGamePlayObject != null)
                {
                    FlyPetController flyController = _pet._petGamePlayObject.GetComponent<FlyPetController>();
                    if (flyController != null)
                    {
                        flyController.ForceFlashToPosition(holder.Position);
                    }
                }
            }
        }

        private void GamePlay2Initialize(object userData)
        {
            if (_pet._petGamePlayObject != null)
            {
                // The gameplay instance is destroyed immediately, then the two references are
                // swapped.
                GameObject.DestroyImmediate(_pet._petGamePlayObject);
            }
            GameObject temp = _pet._petObject;
            _pet._petObject = _pet._petGamePlayObject;
            _pet._petGamePlayObject = temp;
        }

        #region Function

        /// <summary>
        /// Stops every coroutine on the ResourceLoader instance, unloads the entity, level-config
        /// and item-spawn asset lists, unloads unused assets and forces a garbage collection before
        /// returning true.
        /// </summary>
        private bool WaitForReleaseResources()
        {
            ResourceLoader.GetInstance().StopAllCoroutines();

            AssetLoader.GetInstance().UnLoadAL(EntityManager.entityAssetList);
            AssetLoader.GetInstance().UnLoadAL(LevelManager.levelConfigAssetList);
            AssetLoader.GetInstance().UnLoadAL(ItemSpawnManager.ItemSpawnConfigALs);

            Resources.UnloadUnusedAssets();
            System.GC.Collect();
            return true;
        }
        #endregion
        #region 消息处理
        /// <summary>
        /// 进入此模块需要发送消息。
        /// </summary>
        public void SendControlMessage(ControlMessage msg, object userData = null)
        {
            // userData is passed unchanged to the handler of whichever registered transition
            // matches the current state and msg.
            _fsm.PerformTransition(msg, userData);
        }

        #endregion

        /// <summary>
        /// Sent with EnterGamePlay: the role to follow and, for a revive, where to carry it and whom
        /// to tell.
        /// </summary>
        public class GamePlayEnterData
        {
            public Role Master;
            public Vector3 Position;
            public bool IsRevive;
            public Vector3 RevivePosition;
            public bool ReviveOrGrab;
            public FlyPetController.OnReviveToHighest ReviveToHighestCallback;
            public FlyPetController.OnReviveCompleted ReviveCompletedCallback;
        }

        /// <summary>
        /// Sent with EnterHall: the lobby node that holds the pet.
        /// </summary>
        public class HallEnterData
        {
            public Transform MasterTransform;
        }

        /// <summary>
        /// Sent with ResumeGamePlay: where the flying pet is put at once.
        /// </summary>
        public class HolderPosition
        {
            public Vector3 Position;
        }
    }

}
