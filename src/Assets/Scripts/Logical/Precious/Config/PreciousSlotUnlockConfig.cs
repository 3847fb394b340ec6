/*
 * Declares storage for equip slot unlock rules, one UnlockConfigData per entry, next to references
 * to the owning module and the parent config.
 */
using Protocol;
using RESINFO;

namespace Assets.Scripts.Logical.Precious.Config
{
    public class PreciousSlotUnlockConfig
    {
        private UnlockConfigData[] _unlockDatas;

        private PreciousModule _module;
        private PreciousConfig _config;

        public PreciousSlotUnlockConfig()
        {
        }

        public void Initialize(PreciousModule module, PreciousConfig config)
        {
        }

        public void Uninitialize()
        {
        }

        public void LoadConfig()
        {
        }

        /// <summary>
        /// Ties a slot index to a condition type with two parameters, a purchase price and a
        /// description string.
        /// </summary>
        public class UnlockConfigData
        {
            public int SlotIndex;
            public MGROUP_CS_CONDITION_TYPE CondType;
            public int CondParam1;
            public int CondParam2;
            public int BuyPrice;
            public string CondDesc;
        }
    }
}
