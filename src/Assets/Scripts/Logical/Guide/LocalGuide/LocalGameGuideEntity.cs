/*
 * Turns one local guide config record into a live condition. Initialize combines a CD-time
 * requirement and the configured requirement in a CFCondition and starts listening. It also copies
 * priority, alert type and text, show time and the random-show pairs. When the condition
 * completes, the entity pushes a GuideCacheData built from those fields to
 * LocalGuideManager.Instance. Uninitialize releases the condition.
 */
using System;
using Assets.Scripts.Logical.ControlFlow.CFCondition;
using UnityEngine;

namespace Assets.Scripts.Logical.Guide.LocalGuide
{
    /// <summary>
    /// 新手引导实体类
    /// </summary>
    public class LocalGameGuideEntity
    {
        protected LocalGuideManager Mgr;
        private CDTimeHelper _cdTimeHelper;
        private UInt32 _guideID=0;
        private CFCondition _condition;
        /// <summary>
        /// Holds int.MaxValue converted to float until Initialize copies dwCDTime.
        /// </summary>
        private float _cdTime=int.MaxValue;
        private uint _priority;
        private LocalGuideAlertType _alertType = LocalGuideAlertType.RoleWordNotice;
        private string _alertContext = string.Empty;
        private NumLevelRandom _numLevelRandom=new NumLevelRandom();
        private float _autoHideTime = 0.0f;
        public void Initialize(LocalGuideManager mgr,RESINFO.ResLocalGameGuideInfo configInfo)
        {
            Mgr = mgr;
            _guideID = configInfo.dwGuideID;
            // 初始化条件
            _condition = new CFCondition();
            _condition.AddCondition(new GuideRequirementCondition(configInfo.dwCDTime));
            _condition.AddCondition(new GuideRequirementCondition(configInfo.stCondition));
            _condition.StartListen(HandleConditionFinish);

            _cdTime = configInfo.dwCDTime;
            _priority = configInfo.dwPriority;
            _alertType = (LocalGuideAlertType)configInfo.dwAlertType;
            // Both byte fields are converted with Util.GetStringByBytes before use.
            _alertContext = Util.GetStringByBytes(configInfo.szAlertContext);
            _autoHideTime = configInfo.fShowTime;
            _numLevelRandom.SetRandomParamByStr(Util.GetStringByBytes(configInfo.szShowRandom));
        }

        public void Uninitialize()
        {
            if (_condition!=null)
            {
                // The condition is uninitialised and set to null, so calling this twice is
                // harmless.
                _condition.Uninitialize();
                _condition = null;
            }
        }

        #region private handle
        private void HandleConditionFinish()
        {
            // Goes through the static LocalGuideManager.Instance rather than the Mgr field.
            LocalGuideManager.Instance.Update(new GuideCacheData(_alertContext,_alertType,_guideID,_priority,_autoHideTime));
        }
        #endregion
    }


}
