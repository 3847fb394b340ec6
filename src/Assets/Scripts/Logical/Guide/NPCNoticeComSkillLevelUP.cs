/*
 * Placeholder notice implementing INPCNoticeBase: DoAction does nothing, IsInAction always returns
 * false and GetTips returns empty.
 */
using UnityEngine;

namespace Assets.Scripts.Logical.Guide
{
    public class NPCNoticeComSkillLevelUP : INPCNoticeBase
    {
        public NPCNoticeComSkillLevelUP()
        {
        }

        public void DoAction()
        {

        }

        public bool IsInAction()
        {
            return false;
        }

        public string GetTips()
        {
            return string.Empty;
        }
    }
}
