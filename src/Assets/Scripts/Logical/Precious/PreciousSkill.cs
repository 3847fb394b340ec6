using System;
using Assets.Scripts.Framework;
using Assets.Scripts.Logical.Player;
using Protocol;
using PreciousFunctionType = Common.ResData.RESINFO.PreciousFunctionType;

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
			// Most Param1 values are stored in ten-thousandths, so 2500 becomes 0.25 before being
			// handed to the function. Types passed the raw Param1 are not scaled.
			if (functionData.Type == PreciousFunctionType.EnergyConsume_Addition)
			{
				PreciousFunctionEnergyConsumeAddition preciousFunctionEnergyConsumeAddition = new PreciousFunctionEnergyConsumeAddition();
				preciousFunctionEnergyConsumeAddition.Initialize((float)functionData.Param1 / 10000f);
				this._func = preciousFunctionEnergyConsumeAddition;
			}
			else if (functionData.Type == PreciousFunctionType.AddCoinByJump)
			{
				PreciousFunctionAddCoinByJump preciousFunctionAddCoinByJump = new PreciousFunctionAddCoinByJump();
				preciousFunctionAddCoinByJump.Initialize((float)functionData.Param1 / 10000f);
				this._func = preciousFunctionAddCoinByJump;
			}
			else if (functionData.Type == PreciousFunctionType.AddScoreByJump)
			{
				PreciousFunctionAddScoreByJump preciousFunctionAddScoreByJump = new PreciousFunctionAddScoreByJump();
				preciousFunctionAddScoreByJump.Initialize((float)functionData.Param1 / 10000f);
				this._func = preciousFunctionAddScoreByJump;
			}
			else if (functionData.Type == PreciousFunctionType.ReducePhysicalConsumeByJump)
			{
				PreciousFunctionReducePhysicalConsumeByJump preciousFunctionReducePhysicalConsumeByJump = new PreciousFunctionReducePhysicalConsumeByJump();
				preciousFunctionReducePhysicalConsumeByJump.Initialize((float)functionData.Param1 / 10000f);
				this._func = preciousFunctionReducePhysicalConsumeByJump;
			}
			else if (functionData.Type == PreciousFunctionType.AddPhysicalByScore)
			{
				PreciousFunctionAddPhysicalByScore preciousFunctionAddPhysicalByScore = new PreciousFunctionAddPhysicalByScore();
				preciousFunctionAddPhysicalByScore.Initialize(functionData.Param1, functionData.Param2);
				this._func = preciousFunctionAddPhysicalByScore;
			}
			else if (functionData.Type == PreciousFunctionType.AddSecScoreTime)
			{
				PreciousFunctionAddSecondScoreTimeByCollect preciousFunctionAddSecondScoreTimeByCollect = new PreciousFunctionAddSecondScoreTimeByCollect();
				preciousFunctionAddSecondScoreTimeByCollect.Initialize((float)functionData.Param1 / 10000f);
				this._func = preciousFunctionAddSecondScoreTimeByCollect;
			}
			else if (functionData.Type == PreciousFunctionType.AddPropSwitchCoinDiscount)
			{
				PreciousFunctionAddPropSwitchCoinDiscount preciousFunctionAddPropSwitchCoinDiscount = new PreciousFunctionAddPropSwitchCoinDiscount();
				preciousFunctionAddPropSwitchCoinDiscount.Initialize((float)functionData.Param1 / 10000f);
				this._func = preciousFunctionAddPropSwitchCoinDiscount;
			}
			else if (functionData.Type == PreciousFunctionType.AddPropSwitchDiamondDiscount)
			{
				PreciousFunctionAddPropSwitchDiamondDiscount preciousFunctionAddPropSwitchDiamondDiscount = new PreciousFunctionAddPropSwitchDiamondDiscount();
				preciousFunctionAddPropSwitchDiamondDiscount.Initialize((float)functionData.Param1 / 10000f);
				this._func = preciousFunctionAddPropSwitchDiamondDiscount;
			}
			else if (functionData.Type == PreciousFunctionType.AddStartPropFunc)
			{
				PreciousFunctionAddStartPropFunc preciousFunctionAddStartPropFunc = new PreciousFunctionAddStartPropFunc();
				// Param4 is the second string parameter from config.
				preciousFunctionAddStartPropFunc.Initialize(functionData.Param1, functionData.Param2, functionData.Param4);
				this._func = preciousFunctionAddStartPropFunc;
			}
			else if (functionData.Type == PreciousFunctionType.AddScoreByHarm)
			{
				// AddScoreByHarm reuses the jump-score function class with the same scaling, so
				// both types behave identically here.
				PreciousFunctionAddScoreByJump preciousFunctionAddScoreByJump2 = new PreciousFunctionAddScoreByJump();
				preciousFunctionAddScoreByJump2.Initialize((float)functionData.Param1 / 10000f);
				this._func = preciousFunctionAddScoreByJump2;
			}
			else if (functionData.Type == PreciousFunctionType.OnBattleDoubleScoreChance)
			{
				PreciousFunctionOnBattleDoubleScoreChance preciousFunctionOnBattleDoubleScoreChance = new PreciousFunctionOnBattleDoubleScoreChance();
				// Param3 is the first string parameter from config, not an int.
				preciousFunctionOnBattleDoubleScoreChance.Initialize((float)functionData.Param1 / 10000f, functionData.Param3);
				this._func = preciousFunctionOnBattleDoubleScoreChance;
			}
			else if (functionData.Type == PreciousFunctionType.AddOneRevive)
			{
				PreciousFunctionAddOneRevive preciousFunctionAddOneRevive = new PreciousFunctionAddOneRevive();
				preciousFunctionAddOneRevive.Initialize();
				this._func = preciousFunctionAddOneRevive;
			}
			else if (functionData.Type == PreciousFunctionType.DoubleScore)
			{
				PreciousFunctionDoubleScore preciousFunctionDoubleScore = new PreciousFunctionDoubleScore();
				preciousFunctionDoubleScore.Initialize(functionData.Param1);
				this._func = preciousFunctionDoubleScore;
			}
			else if (functionData.Type == PreciousFunctionType.ChacheDoubleCoin)
			{
				PreciousFunctionDoubleCoin preciousFunctionDoubleCoin = new PreciousFunctionDoubleCoin();
				preciousFunctionDoubleCoin.Initialize(functionData.Param1);
				this._func = preciousFunctionDoubleCoin;
			}
			else if (functionData.Type == PreciousFunctionType.ChangeSpeedUp)
			{
				PreciousFunctionChangeSpeedUp preciousFunctionChangeSpeedUp = new PreciousFunctionChangeSpeedUp();
				preciousFunctionChangeSpeedUp.Initialize(functionData.Param1);
				this._func = preciousFunctionChangeSpeedUp;
			}
			else if (functionData.Type == PreciousFunctionType.RushOneDisToBorder)
			{
				PreciousFunctionRushOneDisToBorder preciousFunctionRushOneDisToBorder = new PreciousFunctionRushOneDisToBorder();
				preciousFunctionRushOneDisToBorder.Initialize(functionData.Param1, functionData.Param2);
				this._func = preciousFunctionRushOneDisToBorder;
			}
			else if (functionData.Type == PreciousFunctionType.RreduceScoreRankCondition)
			{
				PreciousFunctionRreduceScoreRankCondition preciousFunctionRreduceScoreRankCondition = new PreciousFunctionRreduceScoreRankCondition();
				preciousFunctionRreduceScoreRankCondition.Initialize(functionData.Param1);
				// A type matching no branch leaves _func null, which SetEnable and ApplyStatus
				// then skip silently.
				this._func = preciousFunctionRreduceScoreRankCondition;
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
				// Reset runs straight after HandleFunction, so each call applies the effect once
				// from a fresh state.
				this._func.HandleFunction(curRole);
				this._func.Reset();
			}
		}
	}
}
