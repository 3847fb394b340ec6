using System.Collections.Generic;
using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.Award
{
    /// <summary>
    /// The tips that the hall shows about presents and unlocked gains.
    /// </summary>
    public class TipsProxy : Singleton<TipsProxy>
    {
        /// <summary>
        /// NPC description and name of each unlocked gain that the player confirmed.
        /// </summary>
        public readonly List<ParamPair<string, string>> UnlockGainTips = new List<ParamPair<string, string>>();

        /// <summary>
        /// Set when the presents behind the tips changed, so the tips are built again.
        /// </summary>
        public bool PresentItemTipConfigDirty { get; private set; }

        public void SetPresentItemTipConfigAsDirty()
        {
            PresentItemTipConfigDirty = true;
        }
    }
}
