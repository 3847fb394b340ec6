/*
 * Base class for statistics monitors. It keeps a protected reference to a LevelStatisticsManager,
 * set through SetStatisticsManager, and offers virtual Initialize and Uninitialize hooks for
 * subclasses.
 */
using Assets.Scripts.Common.Security.BaseDataTypes;
using RESINFO;

namespace Assets.Scripts.Logical.Score
{
    public class LevelStatisticsMonitor
    {
        protected LevelStatisticsManager Manager;

        public LevelStatisticsMonitor()
        {
            
        }

        public virtual void Initialize()
        {

        }

        public virtual void Uninitialize()
        {

        }

        public void SetStatisticsManager(LevelStatisticsManager mgr)
        {
            // This overwrites any earlier manager, so a monitor points at one manager at a time.
            Manager = mgr;
        }
    }
}
