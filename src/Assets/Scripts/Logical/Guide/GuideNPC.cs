/*
 * Starts NPC notices. SetNPCNotice either runs a notice it is given or builds a guide-backed
 * NPCNoticeFromGuide for a notice ID and runs it at once. A private helper runs
 * GuideFunctionManager and then calls a callback.
 */
using System;
using System.Runtime.CompilerServices;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Guide.Functions;
using Assets.Scripts.Logical.Guide.LocalGuide;
using UnityEngine;

namespace Assets.Scripts.Logical.Guide
{
    public class GuideNPC
    {
        private GuideModule _guideModule=null;
        public void Initialize(GuideModule guideModule)
        {
            _guideModule = guideModule;
        }

        public void Uninitialize()
        {

        }

        /// <summary>
        /// When GuideFunctionManager.Instance exists, the callback runs after OnExcute completes
        /// whatever the result; when it does not exist, the callback never runs.
        /// </summary>
        private void HandleRefreshNoticeOnInHallScene(DelegateVoidVoid callback)
        {
            if (GuideFunctionManager.Instance != null)
            {
                GuideFunctionManager.Instance.OnExcute((Boolean result) =>
                {
                    if (null != callback)
                    {
                        callback();
                    }
                });
            }
        }

        private void UpdateNotice()
        {
        }

        private void HandleGuideGirlClick()
        {
        }

        public void SetNPCNotice(INPCNoticeBase notice)
        {
            notice.DoAction();
        }

        /// <summary>
        /// Creates a new notice on every call, initialises it from the ID and runs it straight
        /// away.
        /// </summary>
        public void SetNPCNotice(uint id, bool isActive)
        {
            NPCNoticeFromGuide notice = new NPCNoticeFromGuide();
            notice.Initialize(id);
            notice.DoAction();
        }
    }
}
