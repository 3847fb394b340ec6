using System.Collections.Generic;
using Assets.Scripts.Common;

namespace Assets.Scripts.Framework.Settings
{
    /// <summary>
    /// The settings screen's shared parts: its render quality control and the trail of panels shown.
    /// </summary>
    public class SettingRoot : Singleton<SettingRoot>
    {
        public readonly RenderQualityController RenderQualityController = new RenderQualityController();
        public readonly StringFsm StringFsm = new StringFsm();
    }

    public class RenderQualityController
    {
        /// <summary>
        /// Copies the device's quality into the cache, to be restored if the player backs out.
        /// </summary>
        public void SetCacheQuality(ref RenderQualitySetting.RenderQuality quality)
        {
            quality = RenderQualitySetting.Instance.AutoQuality;
        }
    }

    /// <summary>
    /// States named by strings; entering one keeps the one before, and ReturnToPrev steps back.
    /// </summary>
    public class StringFsm
    {
        private readonly List<string> _states = new List<string>();

        public string CurrentState
        {
            get { return _states.Count > 0 ? _states[_states.Count - 1] : null; }
        }

        public void ChangeState(string state)
        {
            _states.Add(state);
        }

        /// <summary>
        /// Leaves the current state and gives the one returned to; with leaveCurrent false only
        /// names it.
        /// </summary>
        public string ReturnToPrev(bool leaveCurrent)
        {
            if (leaveCurrent && _states.Count > 0)
            {
                _states.RemoveAt(_states.Count - 1);
            }
            return CurrentState;
        }
    }
}
