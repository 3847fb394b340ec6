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
		/// Builds a new instance for each call, so relics never share function state.
		/// </summary>
		private static readonly Dictionary<PreciousFunctionType, Func<PreciousFunctionBase>> MapFunctionCreators = new Dictionary<PreciousFunctionType, Func<PreciousFunctionBase>>()
		{
			{ PreciousFunctionType.ScoreAddRate, ()=>new PreciousFuncScoreAddRate() },
			{ PreciousFunctionType.HPAddition, ()=>new PreciousFuncHPAddition() },
			{ PreciousFunctionType.CoinAddRate, ()=>new PreciousFuncCoinAddRate() },
			{ PreciousFunctionType.PropDuration, ()=>new PreciousFuncPropDuration() },
			{ PreciousFunctionType.CollectScoreAdd, ()=>new PreciousFuncCollectScoreAdd() },
			{ PreciousFunctionType.ExpAddRate, ()=>new PreciousFuncExpAddRate() },
			{ PreciousFunctionType.KillMonsterAddScore, ()=>new PreciousFuncKillMonsterAddScore() },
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
			{ PreciousFunctionType.StartBuffTime, ()=>new PreciousFuncStartBuffTime() },
		};
	}
}
