using ProtoTable;
using UnityEngine;

namespace Assets.Scripts.Logical.Guide
{
    /// <summary>
    /// Its action does nothing.
    /// </summary>
    public class NPCNoticeTaskAward : INPCNoticeBase
    {
        public NPCNoticeTaskAward()
        {
        }

        public void DoAction()
        {

        }
    }
}
