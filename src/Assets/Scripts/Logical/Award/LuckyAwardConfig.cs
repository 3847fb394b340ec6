/*
 * Loads every ResLuckyAward row, in table order, into an array. Load must run before
 * LuckyAwardProcessor reads the array.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Framework.Evt;
using Assets.Scripts.Logical.GameModule;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.UI;
using Protocol;
using UnityEngine;
using System.Collections.Generic;


namespace Assets.Scripts.Logical.Award
{
    public class LuckyAwardConfig
    {
        internal RESINFO.ResLuckyAward[] _luckAwardConfiger;

        public void Load()
        {
            List<RESINFO.ResLuckyAward> rows = new List<RESINFO.ResLuckyAward>();
            IEnumerator<RESINFO.ResLuckyAward> enumerator = ResourceManager.GetResEnumerator<RESINFO.ResLuckyAward>();
            while (enumerator.MoveNext())
            {
                rows.Add(enumerator.Current);
            }
            // Array positions follow row order, and LuckyAwardProcessor indexes the array by
            // position.
            _luckAwardConfiger = rows.ToArray();
        }
    }
}
