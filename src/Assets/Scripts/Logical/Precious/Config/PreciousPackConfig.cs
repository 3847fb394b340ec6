using System.Collections.Generic;
using Protocol;
using RESINFO;


namespace Assets.Scripts.Logical.Precious.Config
{
    /// <summary>
    /// Relic pack capacity steps and what each expansion costs.
    /// </summary>
    public class PreciousPackConfig
    {
        /// <summary>
        /// Keyed by a ushort, the same type as the capacities in PackEnlargeData.
        /// </summary>
        private Dictionary<ushort, PackEnlargeData> _enlargeDatas;
     
        private PreciousModule _module;
        private PreciousConfig _config;

        public PreciousPackConfig()
        {
        }

        public void Initialize(PreciousModule module, PreciousConfig config)
        {
        }

        public void Uninitialize()
        {
        }

        private void ClearData()
        {
        }

        public void LoadConfig()
        {
        }

        /// <summary>
        /// One expansion step: capacity before and after, plus its price.
        /// </summary>
        public struct PackEnlargeData
        {
            /// <summary>
            /// Pack capacity before this expansion step.
            /// </summary>
            public ushort OriginCapacity;
            public ushort TargetCapacity;
            public MGROUP_CS_COINTYPE CastType;
            public int CastPrice;
        }
    }
}
