/*
 * Loads every prop table row at Initialize into a dictionary of SafePropData keyed by ID, copying
 * numbers into the wrapped fields and decoding the name, icon and description to text;
 * CreatePropInfo then wraps a row in a new PropInfo.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Common;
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
			this._propData = new Dictionary<int, SafePropData>();
			IEnumerator<RESINFO.ResPropData> enumerator = ResourceManager.GetResEnumerator<RESINFO.ResPropData>();
			while (enumerator.MoveNext())
			{
				RESINFO.ResPropData res = enumerator.Current;
				SafePropData data = new SafePropData();
				data.iID = res.iID;
				data.Name = Util.GetStringByBytes(res.szName);
				data.iType = res.iType;
				data.Icon = Util.GetStringByBytes(res.szIcon);
				data.bEffectStage = res.bEffectStage;
				data.bUseInitiative = res.bUseInitiative;
				data.bCanBeReward = res.bCanBeReward;
				data.bCanReAddWithMysteryBox = res.bCanReAddWithMysteryBox;
				data.iActiveValue = res.iActiveValue;
				data.iCoinNum = res.iCoinNum;
				data.iDiamondNum = res.iDiamondNum;
				data.bUIPos = res.bUIPos;
				data.Desc = Util.GetStringByBytes(res.szDesc);
				data.iFunctionCount = res.iFunctionCount;
				// The function array is sized by iFunctionCount, and only that many source entries
				// are read.
				data.astFunction = new SafePropFunctionData[res.iFunctionCount];
				for (int i = 0; i < res.iFunctionCount; i++)
				{
					data.astFunction[i] = new SafePropFunctionData();
					data.astFunction[i].bTyps = res.astFunction[i].bTyps;
					// Each parameter byte is wrapped in its own ByteCrypto, and the result becomes
					// the single inner array of aszParam, so aszParam always has length 1.
					data.astFunction[i].aszParam = new ByteCrypto[][] { Array.ConvertAll(res.astFunction[i].szParam, b => new ByteCrypto(b)) };
				}
				// Dictionary.Add throws on a repeated key, so two rows with the same ID stop the
				// load.
				this._propData.Add(res.iID, data);
			}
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
			// Each call gives a new PropInfo, but all infos for one ID hold the same SafePropData
			// object.
			return new PropInfo(data);
		}
	}
}
