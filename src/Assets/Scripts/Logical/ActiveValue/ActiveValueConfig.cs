using Assets.Scripts.Framework.Config;
using ResData;
using ResCsv;

namespace Assets.Scripts.Logical.ActiveValue
{
    public class ActiveValueConfig
    {
		private RESINFO.ResActiveValueGetWayInfo[] _getWayInfos;

		private RESINFO.ResActiveValueGlobalInfo[] _globalInfos;

        internal RESINFO.ResLotteryAwardInfo[] _lotteryAwardInfos;

        public RESINFO.ResActiveValueGlobalInfo[] GlobalInfos
		{
			get
			{
				return _globalInfos;
			}
			set
			{
				_globalInfos = value;
			}
		}

		public void Initialize()
		{
			LoadGetWayInfo();
			LoadGlobalInfo();
            LoadLotteryAwardInfo();
		}

		public void Uninitialize()
		{
		}

		private void LoadGetWayInfo()
		{
			// Fixed size of 32. More than 32 rows would overflow the array.
			_getWayInfos = new RESINFO.ResActiveValueGetWayInfo[32];
			uint index = 0u;
			// The loop is bounded by the length of the DefaultPath string, not by the row count.
			// Rows are keyed as DefaultPath plus a 1-based index, and the loop stops at the first
			// missing row.
			while (ResActiveValueGetWayInfoTable.DefaultPath.Length > index)
			{
				var resActiveValueGetWayInfo = DataManager<ResActiveValueGetWayInfoTable>.Instance.GetTemplateByPath(ResActiveValueGetWayInfoTable.DefaultPath + (index + 1).ToString());

				if (resActiveValueGetWayInfo == null)
				{
					break;
				}
				_getWayInfos[index] = resActiveValueGetWayInfo;
				index += 1u;
			}
		}

		private void LoadGlobalInfo()
		{
			// Only the single entry at index 1 is loaded. It supplies the whole GlobalInfos array.
			var data = DataManager<ResActiveValueGlobalInfoTable>.Instance.GetTemplateByPath(ResActiveValueGlobalInfoTable.DefaultPath + 1);

			_globalInfos = data;
		}

        private void LoadLotteryAwardInfo()
        {
            // Sized by the table count. The loop below can fill fewer slots and leave trailing
            // nulls.
            _lotteryAwardInfos = new  RESINFO.ResLotteryAwardInfo[DataManager<ResLotteryAwardInfoTable>.Instance.GetCount()];
            uint index = 0u;
            // The same path-length bound and stop-at-first-missing rule as LoadGetWayInfo.
            while (ResLotteryAwardInfoTable.DefaultPath.Length  > index )
            {
                var resLotteryAwardInfo = 
                    DataManager<ResLotteryAwardInfoTable>.Instance.GetTemplateByPath
                    (ResLotteryAwardInfoTable.DefaultPath + (index + 1).ToString());
                if (resLotteryAwardInfo == null)
                {
                    break;
                }
                _lotteryAwardInfos[index] = resLotteryAwardInfo;
                index += 1u;
            }
        }
    }
}
