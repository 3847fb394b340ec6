/*
 * Reads the pack enlarge table and measures it against the pack capacity held by the module's
 * manager. Each step is keyed by the capacity it starts from. Level counts the steps already
 * reached, GetNextLevelData finds the step that starts at the current capacity, and OnEnlargePack
 * asks the manager to expand only when such a step exists. Initialize must run first, because
 * every query reads both the dictionary and the module.
 */
using System.Collections.Generic;
using Protocol;
using RESINFO;


namespace Assets.Scripts.Logical.Precious.Config
{
    public class PreciousPackConfig
    {
        private Dictionary<ushort, PackEnlargeData> _enlargeDatas;
     
        private PreciousModule _module;
        private PreciousConfig _config;

        public PreciousPackConfig()
        {
        }

        public void Initialize(PreciousModule module, PreciousConfig config)
        {
            _module = module;
            _config = config;
            LoadConfig();
        }

        public void Uninitialize()
        {
        }

        private void ClearData()
        {
        }

        public void LoadConfig()
        {
            _enlargeDatas = new Dictionary<ushort, PackEnlargeData>();
            IEnumerator<ResPreciousPackEnlargeData> enumerator = Assets.Scripts.Common.ResourceManager.GetResEnumerator<ResPreciousPackEnlargeData>();
            while (enumerator.MoveNext())
            {
                ResPreciousPackEnlargeData res = enumerator.Current;
                // Keyed by starting capacity, so two rows starting at the same size make Add
                // throw.
                _enlargeDatas.Add((ushort)res.iOriginCapacity, new PackEnlargeData
                {
                    OriginCapacity = (ushort)res.iOriginCapacity,
                    TargetCapacity = (ushort)res.iTargetCapacity,
                    CastType = (MGROUP_CS_COINTYPE)res.iMoneyType,
                    CastPrice = res.iMoneyCount
                });
            }
        }

        /// <summary>
        /// The expansion steps already done: those that end at or below the pack's capacity.
        /// </summary>
        public uint Level
        {
            get
            {
                uint level = 0;
                foreach (PackEnlargeData data in _enlargeDatas.Values)
                {
                    // Example: steps 20 to 30, 30 to 40 and 40 to 50 with a capacity of 40 give 2;
                    // dictionary order does not matter for a count.
                    if (data.TargetCapacity <= _module.Manager.PackCapacity)
                    {
                        level++;
                    }
                }
                return level;
            }
        }

        public uint GetCurMaxLevel()
        {
            return (uint)_enlargeDatas.Count;
        }

        /// <summary>
        /// The step that starts at the pack's capacity, or null at the last one.
        /// </summary>
        public PackEnlargeData GetNextLevelData()
        {
            PackEnlargeData data;
            // In that example, capacity 40 finds the 40 to 50 step, while 50 finds no key, so the
            // result is null.
            return _enlargeDatas.TryGetValue(_module.Manager.PackCapacity, out data) ? data : null;
        }

        /// <summary>
        /// Asks the server for the next step: uint.MaxValue when there is none, otherwise 0.
        /// </summary>
        public uint OnEnlargePack()
        {
            // No request is sent when there is no step from the current capacity.
            if (GetNextLevelData() == null)
            {
                return uint.MaxValue;
            }
            _module.Manager.ExpandCapacity();
            return 0;
        }

        public class PackEnlargeData
        {
            public ushort OriginCapacity;
            public ushort TargetCapacity;
            public MGROUP_CS_COINTYPE CastType;
            public int CastPrice;
        }
    }
}
