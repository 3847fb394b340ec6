/*
 * Holds per-level vitality state: FloatCrypto fields for play time, last value and lock time, a
 * list of time and speed pairs, a plain float speed, and a flag set through the write-only
 * DisableVitCost. Load and Unload, plus the game start, end, pause and resume hooks, make up its
 * lifecycle.
 */
using Assets.Scripts.Common.Security.BaseDataTypes;
using static Assets.Scripts.Logical.GameModule.GameLevelModule;
using System.Collections.Generic;

namespace Assets.Scripts.Logical.Player
{
	public class PlayerVitControl
	{
		private FloatCrypto _playLevelTime;

		private FloatCrypto _lastVitNum;

		private FloatCrypto _curVitLockTime;

		private List<PlayerVitControl.ChgVitTimeSpeed> _chgVitConfig;

		private float _lastVitCostSpeed;

		private bool _disableVitCost;

		public bool DisableVitCost
		{
			set
			{
			}
		}

		public void Load()
		{
		}

		public void Unload()
		{
		}

		public void OnGameStart()
		{
		}

		public void OnGameEnd()
		{
		}

		public void OnPause()
		{
		}

		public void OnResume()
		{
		}

		private void UpdatePlayLevelTime()
		{
		}

		private void SetCheckLockHPTimerEnable(bool enable)
		{
		}

		private void CheckLockHPTimer()
		{
		}

		private struct ChgVitTimeSpeed
		{
			public FloatCrypto FTime;

			public FloatCrypto FSpeed;
		}
	}
}
