/*
 * Holds one prop table row, keeping the numeric and flag fields in IntCrypto and ByteCrypto
 * wrappers while the name, icon and description stay plain strings. Each wrapped field has a
 * set-only property that converts the plain int or byte into its wrapper, so values can be written
 * but not read back through this type.
 */
using Assets.Scripts.Common.Security;
using Assets.Scripts.Common.Security.BaseDataTypes;
using UnityEngine;

namespace Assets.Scripts.Logical.Prop
{
	public class SafePropData
	{
		private IntCrypto _iID;

		public string Name;

		private IntCrypto _iType;

		public string Icon;

		private ByteCrypto _bEffectStage;

		private ByteCrypto _bUseInitiative;

		private ByteCrypto _bCanBeReward;

		private ByteCrypto _bCanReAddWithMysteryBox;

		private IntCrypto _iActiveValue;

		private IntCrypto _iCoinNum;

		private IntCrypto _iDiamondNum;

		private ByteCrypto _bUIPos;

		public string Desc;

		private IntCrypto _iFunctionCount;

		/// <summary>
		/// PropConfig fills this with iFunctionCount entries.
		/// </summary>
		public SafePropFunctionData[] astFunction;

		public int iID
		{
			set
			{
				this._iID = value;
			}
		}

		public int iType
		{
			set
			{
				this._iType = value;
			}
		}

		public byte bEffectStage
		{
			set
			{
				this._bEffectStage = value;
			}
		}

		public byte bUseInitiative
		{
			set
			{
				this._bUseInitiative = value;
			}
		}

		public byte bCanBeReward
		{
			set
			{
				this._bCanBeReward = value;
			}
		}

		public byte bCanReAddWithMysteryBox
		{
			set
			{
				this._bCanReAddWithMysteryBox = value;
			}
		}

		public int iActiveValue
		{
			set
			{
				this._iActiveValue = value;
			}
		}

		public int iCoinNum
		{
			set
			{
				this._iCoinNum = value;
			}
		}

		public int iDiamondNum
		{
			set
			{
				this._iDiamondNum = value;
			}
		}

		public byte bUIPos
		{
			set
			{
				this._bUIPos = value;
			}
		}

		public int iFunctionCount
		{
			set
			{
				this._iFunctionCount = value;
			}
		}
	}
}
