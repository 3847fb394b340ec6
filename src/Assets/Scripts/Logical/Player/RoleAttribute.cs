/*
 * Stores role attributes in separate typed groups, all held in IntCrypto or FloatCrypto: simple
 * int and float values, complex int and float values with base, extra and base-rate parts, random
 * lists, and per-key float maps. The constructor takes a callback that receives the Type of a
 * changed attribute. A Type value only picks a slot within a group; the Set or Change method that
 * is called picks the group.
 */
using Assets.Scripts.Common.Security.BaseDataTypes;
using Protocol;
using System;
using System.Collections.Generic;

namespace Assets.Scripts.Logical.Player
{
	public class RoleAttribute
	{
		public delegate void AttributeChangeDelegate(RoleAttribute.Type type);

		/// <summary>
		/// Each group restarts at 0 and ends with a Count member giving its size. Simple ints run 0
		/// to 19 (SimpleIntCount 20) and simple floats 0 to 4 (5); complex ints have 1, complex
		/// floats 2, map floats 5 and rand 1. So AvoidenceRate, Vit, MaxVit, XSpeed,
		/// BUFFDurationByID and GodCollide all equal 0, and neither ToString nor a switch can tell
		/// them apart.
		/// </summary>
		public enum Type
		{
			AvoidenceRate,
			CollectionScore,
			BreakableScore,
			PropsDuration,
			ScoreAddRate,
			ExpAddRate,
			MoneyAddRate,
			AddRecoverVitRate,
			RduVitSpeedRate,
			RduRushTimeRate,
			MonsterKillScore,
			MonsterKillExport,
			DoubleJumpAddScore,
			FallHoleReduce,
			ImpactReduce,
			CorpperTimeAddRate,
			MultiReviveCount,
			FallHoleVitCost,
			MonsterHurtVitCost,
			DamageTriggerVitCost,
			SimpleIntCount,
			Vit = 0,
			SpecialVit,
			MaxSpecialVit,
			TerrainSpeed,
			VitCostSpeed,
			SimpleFloatCount,
			MaxVit = 0,
			ComplexIntCount,
			XSpeed = 0,
			BonusTimeMaxEnergy,
			ComplexFloatCount,
			BUFFDurationByID = 0,
			PropDurationByID,
			KillMonsterScoreByID,
			CollectionScoreByID,
			ReviveHpByRemainCount,
			MapFloatCount,
			GodCollide = 0,
			RandCount
		}

		private RoleAttribute.AttributeChangeDelegate _changeDelegate;

		private IntCrypto[] _simpleInt;

		private FloatCrypto[] _simpleFloat;

		private RoleAttribute.ComplexIntAttribute[] _complexInt;

		private RoleAttribute.ComplexFloatAttribute[] _complexFloat;

		private RoleAttribute.RandAttribute[] _rand;

		private RoleAttribute.MapFloatAttribute[] _mapFloat;

		public RoleAttribute(RoleAttribute.AttributeChangeDelegate changeDelegate)
		{
		}

		public void Reset()
		{
		}

		public void SetSimpleIntAttribute(RoleAttribute.Type type, int value)
		{
		}

		public void ChangeSimpleIntAttribute(RoleAttribute.Type type, int value)
		{
		}

		public void SetComplexIntAttribute(RoleAttribute.Type type, int value)
		{
		}

		public void SetComplexIntExtraAttribute(RoleAttribute.Type type, int value)
		{
		}

		public void ChangeComplexIntAttribute(RoleAttribute.Type type, int value, float rate = 0f)
		{
		}

		public void SetComplexFloatAttribute(RoleAttribute.Type type, float value)
		{
		}

		public void ChangeComplexFloatAttribute(RoleAttribute.Type type, float value, float rate = 0f)
		{
		}

		public void ChangeRandAttribute(RoleAttribute.Type type, float value)
		{
		}

		public void SetMapFloatAttribute(RoleAttribute.Type type, int key, float value)
		{
		}

		public void ChangeMapFloatAttribute(RoleAttribute.Type type, int key, float change)
		{
		}

		private void SetComplexIntAttribute(RoleAttribute.Type type, int baseValue, int extraValue, float baseRateValue)
		{
		}

		private void SetComplexFloatAttribute(RoleAttribute.Type type, float baseValue, float extraValue, float baseRateValue)
		{
		}

		private class ComplexIntAttribute
		{
			public IntCrypto BaseValue;

			public IntCrypto ExtraValue;

			public FloatCrypto BaseRateValue;
		}

		private class ComplexFloatAttribute
		{
			public FloatCrypto BaseValue;

			public FloatCrypto ExtraValue;

			public FloatCrypto BaseRateValue;
		}

		private class RandAttribute
		{
			public List<FloatCrypto> Rand = new List<FloatCrypto>();
		}

		private class MapFloatAttribute
		{
			public Dictionary<int, FloatCrypto> KeyValues = new Dictionary<int, FloatCrypto>();

			/// <summary>
			/// Set-only: assigning adds the key or overwrites its value, converting the float to
			/// FloatCrypto.
			/// </summary>
			public float this[int key]
			{
				set
				{
					this.KeyValues[key] = value;
				}
			}
		}
	}
}
