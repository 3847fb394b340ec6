/*
 * Runs camera actions for one LevelCameraScene. It holds a default role-screen-point action, one
 * add-on action slot, a dictionary of add-on actions keyed by action type and a list of action
 * types. AddCameraAction takes action data, RemoveCameraAction takes one type and
 * RemoveCameraActionByBitMap takes an int bit map. Update receives the frame's delta time.
 */
using System.Collections.Generic;
using Assets.Scripts.Logical.GameModule.LevelCamera.Action;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelCamera
{
    public class CameraActionManager
    {
        private static readonly int ActionBitMap;

        /// <summary>
        /// Typed as the concrete CameraAction_RoleScreenPoint rather than ICameraAction, so its own
        /// members are reachable without a cast.
        /// </summary>
        private CameraAction_RoleScreenPoint _defaultAction;
        private ICameraAction _addonAction;

        /// <summary>
        /// Dictionary keys are unique, so at most one add-on action per EnumCameraActionType fits
        /// here. Dictionary.Add with a key already present throws, while indexer assignment
        /// replaces the old entry.
        /// </summary>
        private Dictionary<EnumCameraActionType, ICameraAction> _addonEffects;

        private List<EnumCameraActionType> _needRemoveList;

        private LevelCameraScene _cameraScene;

        public CameraActionManager()
        {
        }

        public void Initialize(LevelCameraScene cameraScene)
        {
        }

        public void Uninitialize()
        {
        }

        public void Update(float deltaTime)
        {
        }

        public void AddCameraAction(ICameraActionData data)
        {
        }

        public void RemoveCameraAction(EnumCameraActionType type)
        {
        }

        public void RemoveCameraActionByBitMap(int bitMap)
        {
        }
    }
}
