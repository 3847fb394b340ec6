using ProtoTable;
using UnityEngine;

namespace Assets.Scripts.Logical.Guide
{
    /// <summary>
    /// Its action does nothing.
    /// </summary>
    public class NPCNoticeAchieveAward : INPCNoticeBase
    {
        public NPCNoticeAchieveAward()
        {
        }

        public void DoAction()
        {

        }
    }
}
