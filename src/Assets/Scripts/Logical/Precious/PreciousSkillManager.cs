/*
 * Loads every skill table row into an array at Initialize and finds a row by ID with a linear
 * search. Uninitialize nulls the array, after which GetSkillConfig throws, since Array.Find
 * rejects a null array.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.Precious
{
	public class PreciousSkillManager
	{
		private PreciousModule _preciousModule;

		private PreciousSkillConfigData[] _skillConfigDatas;

		public void Initialize(PreciousModule module)
		{
			this._preciousModule = module;
			this.LoadSkillConfig();
		}

		public void Uninitialize()
		{
			if (this._skillConfigDatas != null)
			{
				for (int i = 0; i < this._skillConfigDatas.Length; i++)
				{
					this._skillConfigDatas[i] = null;
				}
				this._skillConfigDatas = null;
			}
		}

		private void LoadSkillConfig()
		{
			List<PreciousSkillConfigData> datas = new List<PreciousSkillConfigData>();
			IEnumerator<RESINFO.ResPreciousSkillInfo> enumerator = ResourceManager.GetResEnumerator<RESINFO.ResPreciousSkillInfo>();
			while (enumerator.MoveNext())
			{
				datas.Add(new PreciousSkillConfigData(enumerator.Current));
			}
			this._skillConfigDatas = datas.ToArray();
		}

		/// <summary>
		/// The skill's table row, or null for an ID the table does not have.
		/// </summary>
		public PreciousSkillConfigData GetSkillConfig(uint skillID)
		{
			// With repeated IDs, the first row in table order is returned.
			return Array.Find(this._skillConfigDatas, data => data.ID == skillID);
		}
	}
}
