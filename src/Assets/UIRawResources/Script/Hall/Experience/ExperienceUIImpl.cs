/*
 * Wraps one ExperiencebarFace and forwards the initialize, visibility and uninitialize calls to it
 * unchanged, keeping no state of its own.
 */
using UnityEngine;

using Assets.Scripts.Logical;

namespace Assets.UIRawResources.Script.Hall.Experience
{
    public class ExperienceUIImpl
    {
        /// <summary>
        /// Never assigned in this class, so the owner must set it before any call here, since every
        /// forwarding method dereferences it.
        /// </summary>
        public ExperiencebarFace BarFace;

        #region outer interface

        public void Initialize(Transform parentTrans)
        {
            BarFace.Initialize(parentTrans);
        }

        public void SetVisible(bool isVisible)
        {
            BarFace.SetVisible(isVisible);
        }

        public void UnInitialize()
        {
            BarFace.UnInitialize();
        }

        #endregion
    }
}
