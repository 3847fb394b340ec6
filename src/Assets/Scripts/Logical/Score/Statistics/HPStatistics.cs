/*
 * Static entry points for health-related level statistics. They cover an HP change reported with
 * its real value, change type and old and new values, a death with a flag for falling into a hole,
 * a revival, and a revival paid for in diamonds.
 */
using Assets.Scripts.Logical.Player;
using static Assets.Scripts.Logical.Player.Role;
using Protocol;

namespace Assets.Scripts.Logical.Score.Statistics
{
    public class HPStatistics
    {
        /// <summary>
        /// Every other member is static, so callers use the type directly rather than an instance.
        /// </summary>
        public HPStatistics()
        {
            
        }

        public static void OnHPChange(float realVal, HpChangeType type, float oldVal, float newVal)
        {    
        }

        /// <summary>
        /// 死亡
        /// </summary>
        public static void OnDead(bool isFallHole)
        {
        }

        /// <summary>
        ///  复活
        /// </summary>
        public static void OnRelife()
        {

        }

        //砸金蛋复活
        public static void OnDiamondRelife(int diamondCost)
        {

        }
    }
}
