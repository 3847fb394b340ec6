/*
 * Check returns a bool for one ResThroughLevel configuration entry.
 */
using RESINFO;
using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.Through
{
    public interface IThroughLevelConfigFilter
    {
        bool Check(ResThroughLevel levelCfg);
    }
}
