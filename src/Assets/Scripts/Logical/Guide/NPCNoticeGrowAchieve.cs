using ProtoTable;
using UnityEngine;

namespace Assets.Scripts.Logical.Guide
{
    /// <summary>
    /// Its action does nothing.
    /// </summary>
    public class NPCNoticeGrowAchieve : INPCNoticeBase
    {
        public NPCNoticeGrowAchieve()
        {
        }

        public void DoAction()
        {

        }
    }
}
