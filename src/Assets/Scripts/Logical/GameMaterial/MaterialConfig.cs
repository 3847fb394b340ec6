/*
 * Holds the material table rows and finds a row by material id.
 */
using Assets.Scripts.Common;
using RESINFO;
using System.Collections.Generic;

namespace Assets.Scripts.Logical.GameMaterial
{
    public class MaterialConfig
    {
        private RESINFO.ResMaterial[] _materialConfiger;

        public void Load()
        {
            // Each call re-reads the whole table and replaces the rows.
            _materialConfiger = null;
            List<RESINFO.ResMaterial> rows = new List<RESINFO.ResMaterial>();
            IEnumerator<RESINFO.ResMaterial> enumerator = ResourceManager.GetResEnumerator<RESINFO.ResMaterial>();
            while (enumerator.MoveNext())
            {
                rows.Add(enumerator.Current);
            }
            _materialConfiger = rows.ToArray();
        }

        /// <summary>
        /// The table row of the material, or null when the table has none.
        /// </summary>
        public RESINFO.ResMaterial GetMaterialConfig(byte id)
        {
            // Array.Find throws ArgumentNullException if Load has not run. With duplicate ids, the
            // first row wins.
            return System.Array.Find(_materialConfiger, res => res.bID == id);
        }
    }
}
