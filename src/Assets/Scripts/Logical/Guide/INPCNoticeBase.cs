/*
 * Contract for an NPC notice: reports whether it is active, supplies tips, performs its action.
 */
using UnityEngine;

namespace Assets.Scripts.Logical.Guide
{
    public interface INPCNoticeBase
    {
        bool IsInAction();
        string GetTips();
        void DoAction();
    }
}
