/*
 * Defines the treasure effects that PreciousFunctionFactory creates, one PreciousFunctionBase
 * subclass per function type, each keeping its settings in IntCrypto, FloatCrypto or BoolCrypto
 * fields. An effect can act in two ways through the base class: per call, by overriding
 * ApplyStatus, which HandleFunction runs only while the effect is enabled; or on the switch
 * itself, by overriding OnEnable, which SetEnable calls every time. The heart recovery effect uses
 * the second way: SetData turns the table parameter into a fraction, and OnEnable adds it to or
 * takes it from the module's shared total.
 */
using System.Collections.Generic;
using RESINFO;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.GameSystem;
using Assets.Scripts.Logical.Precious.Network;
using UnityEngine;
using static Assets.Scripts.Logical.GameModule.GameLevelModule;
using Assets.Scripts.Logical.Player;

namespace Assets.Scripts.Logical.Precious
{
	public class PreciousFuncScoreAddRate : PreciousFunctionBase
	{
		private IntCrypto _addRate;
        
		public PreciousFuncScoreAddRate()
		{
		}

		public override void SetData(PreciousFunctionData data)
		{
		}

		/// <summary>
		/// Reached through the base HandleFunction, which runs it with the current role only while
		/// SetEnable(true) is in force.
		/// </summary>
		public override void ApplyStatus(Role curRole)
		{
		}
	}
    
	public class PreciousFuncHPAddition : PreciousFunctionBase
	{
		private IntCrypto _addition;
        
		public PreciousFuncHPAddition()
		{
		}

		public override void SetData(PreciousFunctionData data)
		{
		}

		public override void ApplyStatus(Role curRole)
		{
		}
	}
    
	public class PreciousFuncCoinAddRate : PreciousFunctionBase
	{
		private IntCrypto _addRate;
        
		public PreciousFuncCoinAddRate()
		{
		}

		public override void SetData(PreciousFunctionData data)
		{
		}

		public override void ApplyStatus(Role curRole)
		{
		}
	}
    
	/// <summary>
	/// 暂时只有怨灵药水持续时间时间
	/// </summary>
	public class PreciousFuncPropDuration : PreciousFunctionBase
	{
		private IntCrypto _addRate;
        
		public PreciousFuncPropDuration()
		{
		}

		public override void SetData(PreciousFunctionData data)
		{
		}

		public override void ApplyStatus(Role curRole)
		{
		}
	}
    
	/// <summary>
	/// 收集物获得分数增加
	/// </summary>
	public class PreciousFuncCollectScoreAdd : PreciousFunctionBase
	{
		private List<uint> _idList;
		/// <summary>
		/// The score bonus is a float, unlike the single integer rates that most other effects here
		/// keep.
		/// </summary>
		private FloatCrypto _scoreAdd;
        
		public PreciousFuncCollectScoreAdd()
		{
		}

		public override void SetData(PreciousFunctionData data)
		{
		}

		public override void ApplyStatus(Role curRole)
		{
		}
	}
    
	public class PreciousFuncExpAddRate : PreciousFunctionBase
	{
		private IntCrypto _addRate;
        
		public PreciousFuncExpAddRate()
		{
		}

		public override void SetData(PreciousFunctionData data)
		{
		}

		public override void ApplyStatus(Role curRole)
		{
		}
	}
    
	/// <summary>
	/// 击杀怪物增加分数
	/// </summary>
	public class PreciousFuncKillMonsterAddScore : PreciousFunctionBase
	{
		private List<uint> _idList;
		private FloatCrypto _scoreAdd;
        
		public PreciousFuncKillMonsterAddScore()
		{
		}

		public override void SetData(PreciousFunctionData data)
		{
		}

		public override void ApplyStatus(Role curRole)
		{
		}
	}
    
	public class PreciousFuncDoubleJumpScoreAddition : PreciousFunctionBase
	{
		private IntCrypto _addRate;
        
		public PreciousFuncDoubleJumpScoreAddition()
		{
		}

		public override void SetData(PreciousFunctionData data)
		{
		}

		public override void ApplyStatus(Role curRole)
		{
		}
	}
    
	/// <summary>
	/// 血瓶效果加成
	/// </summary>
	public class PreciousFuncHPBottleAddition : PreciousFunctionBase
	{
		private IntCrypto _addRate;
        
		public PreciousFuncHPBottleAddition()
		{
		}

		public override void SetData(PreciousFunctionData data)
		{
		}

		public override void ApplyStatus(Role curRole)
		{
		}
	}
    
	/// <summary>
	/// 角色分数增益
	/// </summary>
	public class PreciousFuncRoleSexScoreAddition : PreciousFunctionBase
	{
		private Role.SexType _sex;
		private IntCrypto _rate;
        
		public PreciousFuncRoleSexScoreAddition()
		{
		}

		public override void SetData(PreciousFunctionData data)
		{
		}

		public override void ApplyStatus(Role curRole)
		{
		}
	}

	public class PreciousFuncBUFFTimeAddition : PreciousFunctionBase
	{
		private IntCrypto _buffID;
		private IntCrypto _addRate;        
		
		public PreciousFuncBUFFTimeAddition()
		{
		}

		public override void SetData(PreciousFunctionData data)
		{
		}

		public override void ApplyStatus(Role curRole)
		{
		}
	}

	/// <summary>
	/// 角色自身气场效果
	/// </summary>
	public class PreciousFuncRoleEffect : PreciousFunctionBase
	{
        private string _effectPath;
        private Transform _effectObj;
		private uint _effHandle;
		private string _nodeName;
        
		public PreciousFuncRoleEffect()
		{
		}

		public override void Uninitialize()
		{
		}

		public override void SetData(PreciousFunctionData data)
		{
		}

		private void AttachEffect()
		{
		}

		public override void ApplyStatus(Role curRole)
		{
		}
	}
    
	public class PreciousFuncFallHoleReduce : PreciousFunctionBase
	{
		private IntCrypto _addRate;
        
		public PreciousFuncFallHoleReduce()
		{
		}

		public override void SetData(PreciousFunctionData data)
		{
		}

		public override void ApplyStatus(Role curRole)
		{
		}
	}
    
	public class PreciousFuncImpactReduce : PreciousFunctionBase
	{
		private IntCrypto _reduceNum;
        
		public PreciousFuncImpactReduce()
		{
		}

		public override void SetData(PreciousFunctionData data)
		{
		}

		public override void ApplyStatus(Role curRole)
		{
		}
	}
    
	public class PreciousFuncHPCostReduce : PreciousFunctionBase
	{
		private IntCrypto _addRate;
        
		public PreciousFuncHPCostReduce()
		{
		}

		public override void SetData(PreciousFunctionData data)
		{
		}

		public override void ApplyStatus(Role curRole)
		{
		}
	}
    
	/// <summary>
	/// 惊悚金时间增加
	/// </summary>
	public class PreciousFuncCorpperTimeAddition : PreciousFunctionBase
	{
		private IntCrypto _addition;
        
		public PreciousFuncCorpperTimeAddition()
		{
		}

		public override void SetData(PreciousFunctionData data)
		{
		}

		public override void ApplyStatus(Role curRole)
		{
		}
	}
    
	/// <summary>
	/// 小石子回复速度
	/// </summary>
	public class PreciousFuncHeartRecoverTimeReduce : PreciousFunctionBase
	{
		/// <summary>
		/// Holds the table value divided by 10000; this effect works only through OnEnable and has
		/// no ApplyStatus, so HandleFunction calls change nothing for it.
		/// </summary>
		private FloatCrypto _heartRecoverTimeReduce;
        
		public PreciousFuncHeartRecoverTimeReduce()
		{
		}

		public override void Initialize()
		{
		}
		public override void Uninitialize()
		{
		}

		public override void SetData(PreciousFunctionData data)
		{
			// Example: Param1 = 1500 gives 1500 / 10000f = 0.15; the float division keeps the
			// fraction that integer division would drop to 0.
			this._heartRecoverTimeReduce = (float)data.Param1 / 10000f;
		}

		/// <summary>
		/// The base SetEnable calls this on every call, even when the flag is unchanged, so a call
		/// here does not by itself mean a change from on to off or back.
		/// </summary>
		public override void OnEnable(bool isEnable)
		{
			float reduce = this._heartRecoverTimeReduce;
			// The total stays right only while each enable is paired with one disable and SetData
			// is not called in between; two enables at 0.15 add 0.30, and a later disable takes
			// off only 0.15.
			this.Module.ApplyStatus.HeartRecoverTimeReduce += isEnable ? reduce : -reduce;
		}
	}

	/// <summary>
	/// 比赛开始就获得指定的Buff
	/// </summary>
	public class PreciousFuncStartBuffTime : PreciousFunctionBase
	{
		private BoolCrypto _isBuffStart;    // 标识是否该给Buff，只添加一次buff就可以，多了会刷新时间，使用buff会被清掉
		private IntCrypto _buffID;
		private IntCrypto _duration;  // 时间增加的百分比，用/100
		private FloatCrypto _startTime;

		public PreciousFuncStartBuffTime()
		{
		}

		public override void Initialize()
		{
		}
		public override void Uninitialize()
		{
		}
		private void OnGameEnd()
		{
		}
		private void OnGameStartPlay()
		{
		}
		public override void OnEnable(bool isEnable)
		{
		}

		public override void ApplyStatus(Role curRole)
		{
		}

		private void HandleGameLevelChangeEvent(LevelType oldtype, LevelType totype)
		{
		}
		public override void SetData(PreciousFunctionData data)
		{
		}
	}
}
