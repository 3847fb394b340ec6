/*
 * Pairs one skill table row with the function object made for its type. After Initialize,
 * SetEnable is passed to that function, and ApplyStatus runs it against the given role and then
 * resets it; both do nothing when no function was made.
 */
using System;
using Assets.Scripts.Framework;
using Assets.Scripts.Logical.Player;
using Protocol;

namespace Assets.Scripts.Logical.Precious
{
	public class PreciousSkill
	{
		private PreciousModule _preciousModule;

		private PreciousFunctionBase _func;

		private PreciousSkillConfigData _skillInfo;

		public PreciousSkillConfigData SkillInfo
		{
			get
			{
				return this._skillInfo;
			}
			private set
			{
				this._skillInfo = value;
			}
		}

		public void Initialize(PreciousModule preciousModule, PreciousSkillConfigData info)
		{
			this._preciousModule = preciousModule;
			this.SkillInfo = info;
			PreciousFunctionData functionData = this.SkillInfo.FunctionData;
			// The function comes from the factory by its table type; a type without one leaves _func
			// null, which SetEnable and ApplyStatus then skip silently.
			this._func = PreciousFunctionFactory.Create(functionData.Type);
			if (this._func != null)
			{
				this._func.SetPreciousModule(preciousModule);
				this._func.SetData(functionData);
				this._func.Initialize();
			}
		}

		public void Uninitialize()
		{
		}

		public void SetEnable(bool isEnable)
		{
			if (this._func != null)
			{
				this._func.SetEnable(isEnable);
			}
		}

		public void ApplyStatus(Role curRole)
		{
			if (this._func != null)
			{
				// HandleFunction runs before Reset on every call, so each apply starts after the
				// previous one was reset.
				this._func.HandleFunction(curRole);
				this._func.Reset();
			}
		}
	}
}
