/*
 * One material's display fields, filled by Create from the material table row for an id. If no row
 * exists, an error is logged and only ID is set, so the text fields stay null and Cost stays 0.
 */
using Assets.Scripts.Common;
using UnityEngine;

namespace Assets.Scripts.Logical.GameMaterial
{
    public class GameMaterial
    {
        public byte ID { get; private set; }

        public string Name { get; private set; }

        public string Icon { get; private set; }

        public string From { get; private set; }

        public string Use { get; private set; }

        public uint Cost { get; private set; }

        public void Create(byte id)
        {
            ID = id;

            RESINFO.ResMaterial res = GameMain.Instance.Configer.GetMaterialConfig(ID);

            if (null == res)
            {
                Debug.LogError("材料表中找不到对应ID");
                return;
            }

            Name = Util.GetStringByBytes(res.szName);
            Icon = Util.GetStringByBytes(res.szIcon);
            From = Util.GetStringByBytes(res.szFrom);
            Use = Util.GetStringByBytes(res.szUse);
            Cost = res.dwCost;
        }

        /// <summary>
        /// Destroy has nothing to release.
        /// </summary>
        public void Destroy()
        {
        }
    }
}
