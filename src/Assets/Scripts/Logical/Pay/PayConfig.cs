/*
 * Loads pay offers from the resource tables and serves them. Coin offers are bucketed by coin
 * type, and diamond offers are kept in one list in enumeration order. Initialize must run before
 * either property is read, because both collections stay null until then.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using Protocol;

namespace Assets.Scripts.Logical.Pay
{
    public class PayConfig
    {
        /// <summary>
        /// The key is dwCoinType cast to the enum. Each list keeps offers in the order the resource
        /// enumerator yields them.
        /// </summary>
        private Dictionary<MGROUP_CS_COINTYPE, List<RESINFO.PayData>> _payData;
        private List<RESINFO.PayDiamondData> _payDiamondData;

        /// <summary>
        /// Every coin offer, grouped by coin type.
        /// </summary>
        public List<RESINFO.PayData> PayCommonInfo
        {
            get
            {
                List<RESINFO.PayData> all = new List<RESINFO.PayData>();
                // A new list is built on every read, so changing it leaves the stored lists
                // untouched. Group order follows dictionary enumeration.
                foreach (List<RESINFO.PayData> offers in _payData.Values)
                {
                    all.AddRange(offers);
                }
                return all;
            }
        }

        public List<RESINFO.PayDiamondData> PayDiamondInfo
        {
            // Returns the stored list itself, so changes made through it alter the config.
            get { return _payDiamondData; }
        }

        public void Initialize()
        {
            InitPayDataBin();
        }

        public void Dispose()
        {
        }

        private void InitPayDataBin()
        {
            // Both collections are recreated on each call, so a second Initialize rebuilds them
            // from the resources instead of appending.
            _payData = new Dictionary<MGROUP_CS_COINTYPE, List<RESINFO.PayData>>();
            IEnumerator<RESINFO.PayData> offers = ResourceManager.GetResEnumerator<RESINFO.PayData>();
            while (offers.MoveNext())
            {
                MGROUP_CS_COINTYPE coinType = (MGROUP_CS_COINTYPE)offers.Current.dwCoinType;
                if (!_payData.ContainsKey(coinType))
                {
                    _payData[coinType] = new List<RESINFO.PayData>();
                }
                _payData[coinType].Add(offers.Current);
            }
            _payDiamondData = new List<RESINFO.PayDiamondData>();
            IEnumerator<RESINFO.PayDiamondData> diamonds = ResourceManager.GetResEnumerator<RESINFO.PayDiamondData>();
            while (diamonds.MoveNext())
            {
                _payDiamondData.Add(diamonds.Current);
            }
        }
    }
}
