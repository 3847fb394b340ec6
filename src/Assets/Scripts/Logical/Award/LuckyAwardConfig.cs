using Assets.Scripts.Framework.Evt;
using Assets.Scripts.Logical.GameModule;
using Assets.Scripts.Logical.Mall;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.UI;
using FastBuf;
using Protocol;
using UnityEngine;
using ResCsv;
using ResData;


namespace Assets.Scripts.Logical.Award
{
    public class LuckyAwardConfig
    {
        internal RESINFO.ResLuckyAward[] _luckAwardConfiger;

        public void Load()
        {
            // Sized by the table count. The loop stops at the first missing row, keyed by a
            // 1-based suffix, and can leave trailing nulls.
            _luckAwardConfiger = new RESINFO.ResLuckyAward[DataManager<ResLuckyAwardTable>.Instance.GetCount()];
            uint index = 0u;
            while (ResLuckyAwardTable.DefaultPath.Length > index)
            {
                var resLuckyAward = 
                    DataManager<ResLuckyAwardTable>.GetInstance().GetTemplateByPath
                    (ResLuckyAwardTable.DefaultPath + (index + 1).ToString());
                if (resLuckyAward == null)
                {
                    break;
                }
                _luckAwardConfiger[index] = resLuckyAward;
                index += 1u;
            }
        }
    }
}
