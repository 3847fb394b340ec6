using System.Collections.Generic;

namespace Assets.Scripts.Framework.Config
{
    /// <summary>
    /// A capsule: a reward that opens into an item.
    /// </summary>
    public class CapsuleData
    {
        public uint ID;

        public uint ItemID;
    }

    /// <summary>
    /// The capsules that rewards can give, by ID. No capsule table ships, so it holds none.
    /// </summary>
    public class CapsuleDatabin
    {
        private readonly Dictionary<uint, CapsuleData> _capsules = new Dictionary<uint, CapsuleData>();

        /// <summary>
        /// The capsule, or null for an ID that no capsule has.
        /// </summary>
        public CapsuleData GetDataById(uint id)
        {
            CapsuleData data;
            _capsules.TryGetValue(id, out data);
            return data;
        }
    }
}
