using System.Collections.Generic;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Common.ResData;
using UnityEngine;

namespace Assets.Scripts.Logical.Prop
{
	public class PropConfig
	{
		private Dictionary<int, SafePropData> _propData;

		private Dictionary<int, int> _uiPropResID;

		public RESINFO.ResDiamondReviveData DiamondReviveComfiger;

		public void Initialize()
		{
			this.InitPropDataBin();
		}

		public void Dispose()
		{
		}

		private void InitPropDataBin()
		{
		}
	}
}
