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
			// Entries are nulled before dropping the array; calling this twice is harmless because
			// of the null check.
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
		}
	}
}
