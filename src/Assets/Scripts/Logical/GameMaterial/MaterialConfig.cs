using Assets.Scripts.Common.LoadModule;
using RESINFO;

namespace Assets.Scripts.Logical.GameMaterial
{
    public class MaterialConfig
    {
        private RESINFO.ResMaterial[] _materialConfiger;

        /// <summary>
        /// Replaces any previously loaded table; the array is nulled first, so a load that throws
        /// leaves no table.
        /// </summary>
        public void Load()
        {
            _materialConfiger = null;
            IConfigLoader loader = ConfigManager.Create(new ResourceConfigLoader());
            _materialConfiger = loader.Load<RESINFO.ResMaterial>("MaterialTable");
        }

        /// <summary>
        /// The table row of the material, or null when the table has none.
        /// </summary>
        public RESINFO.ResMaterial GetMaterialConfig(byte id)
        {
            return System.Array.Find(_materialConfiger, res => res.bID == id);
        }
    }
}
