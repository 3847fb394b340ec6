/*
 * Holds an experience bar's view references, which are public so an owner can fill them, and
 * private level, current and maximum experience counters. ExperienceUIImpl reaches it only through
 * Initialize, SetVisible and UnInitialize.
 */
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.Experience
{
    public class ExperiencebarFace
    {
        #region inner define

        public Transform Experincebar;
        public UISlider ExperinceSlider;
        public UILabel LevelLabel;
        public UILabel RateLabel;

        private int _level;
        private int _curExperince;
        private int _maxExperince;

        #endregion

        #region outer interface

        public void Initialize(Transform parentTrans)
        {
        }

        public void UnInitialize()
        {
        }

        public void SetVisible(bool isVisible)
        {
        }

        public void UpdateLevel(int level)
        {
          
        }

        public void UpdateSlider(int cur, int max)
        {
        }

        #endregion
    }
}
