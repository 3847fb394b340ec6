using ProtoTable;
using UnityEngine;

namespace Assets.Scripts.Logical.Guide
{
    /// <summary>
    /// Its action does nothing.
    /// </summary>
    public class NPCNoticeActiveValue : INPCNoticeBase
    {
        public NPCNoticeActiveValue()
        {
        }

        public void DoAction()
        {

        }
    }
}
