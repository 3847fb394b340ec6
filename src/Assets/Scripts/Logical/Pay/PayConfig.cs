using System.Collections.Generic;
using Protocol;
using ProtoTable;
using ResData;

namespace Assets.Scripts.Logical.Pay
{
    /// <summary>
    /// Pay entries are grouped per coin type; diamond entries sit in their own list.
    /// </summary>
    public class PayConfig
    {
        private Dictionary<MGROUP_CS_COINTYPE, List<RESINFO.PayData>> _payData;
        private List<RESINFO.PayDiamondData> _payDiamondData;

        public void Initialize()
        {
        }

        public void Dispose()
        {
        }

        private void InitPayDataBin()
        {
        }
    }
}
