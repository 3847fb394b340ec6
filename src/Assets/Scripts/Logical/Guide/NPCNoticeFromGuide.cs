/*
 * Runs an NPC notice as a guide control flow. Initialize looks up the notice config for the ID in
 * GuideModule's config and, if one exists, builds a ControlFlowGuideEntity for its StepID.
 * DoAction sets that entity up, IsInAction reports it as running until it finishes, and GetTips
 * returns the config's tip text. With no config, every method falls back to doing nothing, false
 * or an empty string.
 */
using System;
using Assets.Scripts.Logical.ControlFlow;
using Assets.Scripts.Logical.ControlFlow.ControlFlowConfigItem;

namespace Assets.Scripts.Logical.Guide
{
    public class NPCNoticeFromGuide : INPCNoticeBase
    {
        public UInt32 ID = 0;
        GuideConfig.NpcNoticeConfig _npcConfig = null;
        GuideEntity _guideEntity = null;
        public void Initialize(UInt32 id)
        {
            ID = id;

            _npcConfig = GuideModule.Instance.Config.RequestNpcNoticeChat(id);
            if (_npcConfig != null)
            {
                InitControlFlow();
            }
        }

        public void Uninitialize()
        {
            UninitControlFlow();
        }

        private void UninitControlFlow()
        {
            if (_guideEntity != null)
            {
                _guideEntity.ShutdownEntity();
                _guideEntity = null;
            }
        }

        private void InitControlFlow()
        {
            // The previous entity is shut down first, so re-initialising never leaves two flows
            // alive.
            UninitControlFlow();
            _guideEntity = new ControlFlowGuideEntity();
            _guideEntity.Initialize(new ControlFlowGuideConfigItem(_npcConfig.StepID));
        }

        public void DoAction()
        {
            // Does nothing when Initialize found no config.
            if (_guideEntity != null)
            {
                _guideEntity.SetupEntity();
            }
        }

        /// <summary>
        /// True while the notice's flow has not finished.
        /// </summary>
        public bool IsInAction()
        {
            return _guideEntity != null && !_guideEntity.IsFinish;
        }

        public string GetTips()
        {
            // An empty string when Initialize found no config.
            return _npcConfig != null ? _npcConfig.Tips : string.Empty;
        }
    }
}
