using System.Collections.Generic;
using Assets.Scripts.Common.Security.BaseDataTypes;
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

		/// <summary>
		/// A new info over the prop's table row, or null when the table has no prop with the ID.
		/// </summary>
		public PropInfo CreatePropInfo(int propResID)
		{
			SafePropData data;
			if (!this._propData.TryGetValue(propResID, out data))
			{
				return null;
			}
			return new PropInfo(data);
		}
	}
}
