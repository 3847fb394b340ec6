using ProtoTable;
using UnityEngine;

namespace Assets.Scripts.Logical.Guide
{
    /// <summary>
    /// Its action does nothing.
    /// </summary>
    public class NPCNoticeThrough : INPCNoticeBase
    {
        public NPCNoticeThrough()
        {
        }

        public void DoAction()
        {

        }
    }
}
