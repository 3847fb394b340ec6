using RESINFO;
using Assets.Scripts.Common;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Logical.Player;

namespace Assets.Scripts.Logical.Precious
{
	/// <summary>
	/// 宝物功效基类
	/// </summary>
	public class PreciousFunctionBase
	{
		/// <summary>
		/// Module set through SetPreciousModule before use.
		/// </summary>
		protected PreciousModule Module;
		/// <summary>
		/// Changed through SetEnable, which passes the new state to OnEnable.
		/// </summary>
		private bool _isEnable;
		
		// 唯一不同的数据
		protected PreciousHoldInfo SelfHoldInfo;

		public PreciousFunctionBase()
		{
		}
        
		/// <summary>
		/// Links this function to the relic instance it belongs to.
		/// </summary>
		public void SetSelfHoldInfo(PreciousHoldInfo holdInfo)
		{
			this.SelfHoldInfo = holdInfo;
		}
		
		public void SetPreciousModule(PreciousModule module)
		{
			this.Module = module;
		}
        
		/// <summary>
		/// The single place to switch the function on or off.
		/// </summary>
		public void SetEnable(bool isEnable)
		{
			this._isEnable = isEnable;
			this.OnEnable(isEnable);
		}

		/// <summary>
		/// Applies the function to the role while it is switched on.
		/// </summary>
		public void HandleFunction(Role curRole)
		{
			if (this._isEnable)
			{
				this.ApplyStatus(curRole);
			}
		}

		/// <summary>
		/// Override for functions that keep state between two applications.
		/// </summary>
		public virtual void Reset()
		{
		}

		/// <summary>
		/// Subclasses that subscribe to events do it here and undo it in Uninitialize.
		/// </summary>
		public virtual void Initialize()
		{
		}
		public virtual void Uninitialize()
		{
		}

		/// <summary>
		/// Reads effect values from the relic's function data row.
		/// </summary>
		public virtual void SetData(PreciousFunctionData data)
		{
		}

		/// <summary>
		/// Override for effects that apply when switched on instead of per role.
		/// </summary>
		public virtual void OnEnable(bool isEnable)
		{
		}
        
		// 战斗且存在时生效
		public virtual void ApplyStatus(Role curRole)
		{
		}
	}
}
