using Assets.Scripts.Common;
using UnityEngine;

namespace Assets.UIRawResources.Script.Game
{
    public class RiderLevelPanel
    {
        private UISlider _riderLevelEnergy;

        //火焰效果
        private GameObject _rideLevelSliderFireBg;
        private UISprite _rideLevelSliderForBg;
        private GameObject _rideGuidePanel;
        private GameObject _rideLevelCountDownObject;
        private UILabel _rideLevelCountDownNum;
        private GameObject _jumpSpriteObj;
        private GameObject _punchSpriteObj;

        private Transform _panelRoot;
        private Transform _parentRoot;

        /// <summary>
        /// Prevents a second Initialize from binding the objects twice.
        /// </summary>
        private bool _isInitialize = false;

        /// <summary>
        /// Stores only the parent; panel objects are looked up later in Initialize.
        /// </summary>
        public RiderLevelPanel(Transform parentRoot)
        {
            _parentRoot = parentRoot;
        }

        public void Initialize()
        {
        }

        public void UnInitialize()
        {
        }

        /// <summary>
        /// Set ride energy slider's state
        /// </summary>
        public void UpdateRideLevelSliderState(bool isSuperState)
        {
        }

        /// <summary>
        /// Animation stuff
        /// </summary>
        public void RideLevelStateChange(bool inRideLevel)
        {
                
        }

        /// <summary>
        /// Update State.
        /// </summary>
        public void UpdateRideLevelEnergy(float timeCountDown)
        {
        }

        /// <summary>
        /// Show The Guidence session when the player first time to start demo level.
        /// </summary>
        public void RideGuideLevel()
        {
        }

        /// <summary>
        /// 引导完毕，重置panel
        /// </summary>
        private void HandleRideGuideLevelFinish()
        {
        }

    }
}
