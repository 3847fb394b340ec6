/*
 * Binds a mystery-box prop to its table row. Init moves the change subscription from any earlier
 * info to a new info from PropConfig, then builds the random props and clears the used flags of
 * both the box and its random props. When the ID is not in the table, Init returns right after
 * dropping the old subscription, leaving Info null and building no random props.
 */
using System.Collections.Generic;
using Assets.Scripts.Common.Security;
using UnityEngine;

namespace Assets.Scripts.Logical.Prop
{
	public partial class MysteryBoxProp
	{
		private List<Prop> _randomProps;

		private PropInfo _info;

		public PropInfo Info
		{
			get
			{
				return this._info;
			}
			private set
			{
				this._info = value;
			}
		}

		public void Init(Function.PropFunctionFactory propFunctionFactory, PropConfig propConfig, int propResID, int randomPropResID)
		{
			// Unsubscribing first keeps a repeated Init from leaving this box subscribed to the
			// previous info.
			if (this._info != null)
			{
				this._info.UpdateChange -= new Prop.OnChanged(this.Prop_OnChanged);
			}
			this._info = propConfig.CreatePropInfo(propResID);
			if (this._info == null)
			{
				return;
			}
			this._info.UpdateChange += new Prop.OnChanged(this.Prop_OnChanged);
			this.CreateRandomProps(randomPropResID, propFunctionFactory, propConfig);
			this.ResetUsedFlag();
			this.ResetRandomPropUseFlag();
		}

		private void CreateRandomProps(int randomPropResID, Function.PropFunctionFactory propFunctionFactory, PropConfig propConfig)
		{
		}

		public void Destroy()
		{
		}

		public void ReSetRandomProp(int resID, Function.PropFunctionFactory propFunctionFactory, PropConfig propConfig)
		{
		}

		public void ClearRandomProp()
		{
		}

		public void ResetRandomPropUseFlag()
		{
		}

		public void UseRandomProp(EffectStage stage)
		{
		}

		public void ResetUsedFlag()
		{
		}

		public void Pause()
		{
		}

		public void Resume()
		{
		}

		private void Prop_OnChanged(PropInfo info)
		{
		}
	}
}
