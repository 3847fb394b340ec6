/*
 * Base class for local guide entities. It offers a parameterless finish delegate, a manager link
 * set through SetMgr, and empty virtual Initialize and Uninitialize hooks. SetTimesRecord chooses
 * a guide view name from a count and stores it in static fields shared by every instance.
 */
using System;
using UnityEngine;
using Assets.Scripts.Logical.Guide.Functions;


namespace Assets.Scripts.Logical.Guide.LocalGuide
{
    /// <summary>
    /// 此类提供引导实体的基类
    /// </summary>
    public class LocalGuideEntity
    {
        #region Member
        public delegate void GuideFinishDelegate();

        public GuideFinishDelegate OnFinishEvent = null;

        /// <summary>
        /// 关联的管理器
        /// </summary>
        protected LocalGuideManager Mgr;

        CDTimeHelper _cdTime;
        /// <summary>
        /// These statics, and MaxTimes, are shared by every entity.
        /// </summary>
        protected static string OldGuideName = string.Empty;
        protected static string GuideName = string.Empty;

        #endregion
        public LocalGuideEntity()
        {
        }
        protected static Int32 MaxTimes = 0;

        public void SetMgr(LocalGuideManager mgr)
        {
            Mgr = mgr;
        }

        public virtual void Initialize()
        {
        }

        public virtual void Uninitialize()
        {
        }

        /// <summary>
        /// 1 selects "AutoFindMainSkillGuideView", 2 "AutoFindDefaultSkillGuideView", and anything
        /// above 2 "NormalGuideView". Zero or a negative count keeps the previous GuideName, and
        /// OldGuideName copies GuideName in every case.
        /// </summary>
        public static void SetTimesRecord(Int32 times)
        {
            // 冒泡态做的新手引导
            if ((times == 1))
            {
                GuideName = "AutoFindMainSkillGuideView";
            }
            else
            if (times == 2)
            {
                GuideName = "AutoFindDefaultSkillGuideView";
            }       
            else
            if (times > 2)
            {
                GuideName = "NormalGuideView";
            }

            OldGuideName = GuideName;
        }
    }
}
