using System.Collections.Generic;
using Assets.Scripts.Framework.Loader;
using Assets.Scripts.Framework.Settings;
using Assets.Scripts.GameSystem.Condition;
using Assets.Scripts.Logical.Condition;
using RESINFO;
using UnityEngine;

namespace Assets.Scripts.Logical.Achieve
{
    /// <summary>
    /// Loads every achievement configuration into AchieveDatas, keyed by achievement ID.
    /// </summary>
    public class AchieveConfig
    {
        public Dictionary<byte, AchieveConfigData> AchieveDatas { private set; get; }

        /// <summary>
        /// These tokens are replaced with current and total progress in the progress text. Changing
        /// them requires changing the configured strings as well.
        /// </summary>
        public static string CurProgressPlaceholder = "%$cp$%";

        public static string TotalProgressPlaceholder = "%$tp$%";

        /// <summary>
        /// Loading happens here and nowhere else in this class.
        /// </summary>
        public void Initialize()
        {
            LoadConfigData();
        }

        public void Uninitialize()
        {
        }

        /// <summary>
        /// 加载成就配置数据
        /// </summary>
        public void LoadConfigData()
        {
        }

        private void AddAchieveConfigData(AchieveConfigData data)
        {
        }
    }
}
