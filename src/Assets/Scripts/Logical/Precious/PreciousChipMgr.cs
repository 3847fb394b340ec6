using Assets.Scripts.GameSystem;
using Assets.Scripts.Logical.GameModule.LevelEntity;
using RESINFO;
using UnityEngine;
using Assets.Scripts.Logical.Player;

namespace Assets.Scripts.Logical.Precious
{
	/// <summary>
	/// Spawns and transforms relic fragments during a level.
	/// </summary>
	public class PreciousChipMgr
	{
		private PreciousManager _preciousMgr;
		/// <summary>
		/// The next score threshold at which a fragment refresh is triggered.
		/// </summary>
		private ResPreciousChipCreateConfigData _nextRefreshChipScore;  // 下一个刷新宝物碎片X分的门槛
		/// <summary>
		/// Fragment ID that the next placed item will be changed into.
		/// </summary>
		private uint _curChangeResID;                       // 当前需要变异成的宝物碎片ID
        
		/// <summary>
		/// Angle and radius of the area where fragments are placed.
		/// </summary>
		private float _sweepAngle;          // 生成碎片的区域角度
		private float _sweepRadius;         // 生成碎片的区域半径
        
		/// <summary>
		/// Compare _curLevelChipNum with _curLevelCreateChipNum to stop spawning at the cap.
		/// </summary>
		private int _curLevelChipNum;       // 当前场景中生成的碎片数量
		private int _curLevelCreateChipNum; // 本层总共可以生成的碎片数量
        
		/// <summary>
		/// Registering twice would make every level event fire its handler twice.
		/// </summary>
		private bool _hasRegisterLevelEvent;    // 场景事件只该注册一次

		public PreciousChipMgr()
		{
		}
        
		// Mgr
		public void Initialize(PreciousManager mgr)
		{
			this._preciousMgr = mgr;
		}

		public void Uninitialize()
		{
		}

		/// <summary>
		/// Called once the held treasures are known.
		/// </summary>
		public void InitializeChipInfo()
		{
		}

		/// <summary>
		/// Called for each treasure added to the held ones.
		/// </summary>
		public void CheckItemIsChip(PreciousHoldInfo info)
		{
		}

		/// <summary>
		/// Called when a role equips or takes off a treasure.
		/// </summary>
		public void ChangeChipUsedCount(byte roleID, bool isEquip, int slotIndex, PreciousHoldInfo holdInfo)
		{
		}

		// Game
		public void OnGameStart()
		{
		}
		/// <summary>
		/// Called at run end to clear per-run fragment state.
		/// </summary>
		public void OnGameEnd()
		{
		}

		/// <summary>
		/// 设置本层可以生成的随机宝物碎片数
		/// </summary>
		/// <param name="num">场景可以生成的碎片数量</param>
		public void SetCurLevelChipNum(int num)
		{
		}

		// 场景读取完毕生成关卡元素事件处理
		private void RegisterAllLevelPlaceEntityDelegate(bool register)
		{
		}
		/// <summary>
		/// Timer callback that looks for a level entity to turn into a fragment.
		/// </summary>
		private void HandleFindEntityTimer()
		{
		}
		/// <summary>
		/// Called for each entity placed when the level loads.
		/// </summary>
		private void HandleLevelPlaceEntityDelegate(LevelEntityAuxData.LevelEntityAuxNodeData auxnode)
		{
		}

		// 得分事件
		private void HandleLevelScoreChange(int value, LevelEntityConfig.EntityInfo entityinfo, EntityFunction.EntityCondition conditiontype)
		{
		}
		/// <summary>
		/// Swaps a placed level item for the fragment with targetResID.
		/// </summary>
		private void ReplaceItem(LevelEntityAuxData.LevelEntityAuxNodeData entity, uint targetResID)
		{
		}
	}
}
