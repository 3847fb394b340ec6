/*
 * Loads the three resource tables of the active-value feature into arrays when Initialize runs:
 * ways of earning, global settings and lottery awards. ActiveValueModule reads GlobalInfos by
 * fixed index. The lottery rows are internal to the assembly. Uninitialize does nothing, so the
 * arrays stay loaded.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Framework.Config;
using System.Collections.Generic;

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
			// The array has a fixed 32 slots, filled from slot 0 in row order; loading stops at
			// the first null row, and any slots past the last row stay null.
			_getWayInfos = new RESINFO.ResActiveValueGetWayInfo[32];
			uint index = 0u;
			IEnumerator<RESINFO.ResActiveValueGetWayInfo> rows = ResourceManager.GetResEnumerator<RESINFO.ResActiveValueGetWayInfo>();
			while (rows.MoveNext())
			{
				var resActiveValueGetWayInfo = rows.Current;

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
			// Unlike LoadGetWayInfo, this keeps every row the enumerator yields, so the array
			// length equals the row count.
			var data = new List<RESINFO.ResActiveValueGlobalInfo>();
			IEnumerator<RESINFO.ResActiveValueGlobalInfo> rows = ResourceManager.GetResEnumerator<RESINFO.ResActiveValueGlobalInfo>();
			while (rows.MoveNext())
			{
				data.Add(rows.Current);
			}

			_globalInfos = data.ToArray();
		}

        private void LoadLotteryAwardInfo()
        {
            // This loads the same way as LoadGlobalInfo: every row is kept, in table order.
            List<RESINFO.ResLotteryAwardInfo> rows = new List<RESINFO.ResLotteryAwardInfo>();
            IEnumerator<RESINFO.ResLotteryAwardInfo> enumerator = ResourceManager.GetResEnumerator<RESINFO.ResLotteryAwardInfo>();
            while (enumerator.MoveNext())
            {
                rows.Add(enumerator.Current);
            }
            _lotteryAwardInfos = rows.ToArray();
        }
    }
}
