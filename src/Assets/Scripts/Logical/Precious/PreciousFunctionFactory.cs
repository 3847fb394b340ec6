/*
 * Turns a treasure function type into a new instance of the class that carries out that effect. A
 * static table maps each supported PreciousFunctionType to a creator delegate; Create looks the
 * type up and runs its creator, so every call returns a fresh object that shares no fields with
 * earlier ones.
 */
using System;
using System.Collections.Generic;
using RESINFO;

namespace Assets.Scripts.Logical.Precious
{
	public class PreciousFunctionFactory
	{
		public PreciousFunctionFactory()
		{
		}
        
		/// <summary>
		/// Holds 18 entries and is built once, before the class is first used; a new effect type
		/// must be added here, or Create returns null for it.
		/// </summary>
		private static readonly Dictionary<PreciousFunctionType, Func<PreciousFunctionBase>> MapFunctionCreators = new Dictionary<PreciousFunctionType, Func<PreciousFunctionBase>>()
		{
			{ PreciousFunctionType.AccountScoreAddition, ()=>new PreciousFuncScoreAddRate() },
			{ PreciousFunctionType.HPAddition, ()=>new PreciousFuncHPAddition() },
			{ PreciousFunctionType.AccountCoinAddition, ()=>new PreciousFuncCoinAddRate() },
			{ PreciousFunctionType.PropsDurationAddition, ()=>new PreciousFuncPropDuration() },
			{ PreciousFunctionType.CollectionsScoreAddition, ()=>new PreciousFuncCollectScoreAdd() },
			{ PreciousFunctionType.ExpAddition, ()=>new PreciousFuncExpAddRate() },
			{ PreciousFunctionType.KillMonsterScoreAddition, ()=>new PreciousFuncKillMonsterAddScore() },
			{ PreciousFunctionType.DoubleJumpScoreAddition, ()=>new PreciousFuncDoubleJumpScoreAddition() },
			{ PreciousFunctionType.HPBottleAddition, ()=>new PreciousFuncHPBottleAddition() },
			{ PreciousFunctionType.RoleSexScoreAddition, ()=>new PreciousFuncRoleSexScoreAddition() },
			{ PreciousFunctionType.BUFFTimeAddition, ()=>new PreciousFuncBUFFTimeAddition() },
			{ PreciousFunctionType.RoleEffect, ()=>new PreciousFuncRoleEffect() },
			{ PreciousFunctionType.FallHoleReduce, ()=>new PreciousFuncFallHoleReduce() },
			{ PreciousFunctionType.ImpactReduce, ()=>new PreciousFuncImpactReduce() },
			{ PreciousFunctionType.HPCostReduce, ()=>new PreciousFuncHPCostReduce() },
			{ PreciousFunctionType.CorpperTimeAddition, ()=>new PreciousFuncCorpperTimeAddition() },
			{ PreciousFunctionType.HeartRecoverTimeReduce, ()=>new PreciousFuncHeartRecoverTimeReduce() },
			{ PreciousFunctionType.StartBUFFTime, ()=>new PreciousFuncStartBuffTime() },
		};

		/// <summary>
		/// A new function of the type, or null for a type that has none.
		/// </summary>
		public static PreciousFunctionBase Create(PreciousFunctionType type)
		{
			Func<PreciousFunctionBase> creator;
			// The lookup returns null instead of throwing, so each caller must check for null
			// before using the result.
			return MapFunctionCreators.TryGetValue(type, out creator) ? creator() : null;
		}
	}
}
