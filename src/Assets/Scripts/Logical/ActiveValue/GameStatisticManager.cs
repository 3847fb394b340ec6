/*
 * Keeps a running total per statistic kind. Each DoStatisticNormalMsg call adds count to its
 * kind's total, and the four param values are not stored.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.ActiveValue
{
	public enum EGameStatisticMsg
	{
		EGM_ACTIVEVALUE
	}

	/// <summary>
	/// Counts the game's statistic events until they are reported.
	/// </summary>
	public class GameStatisticManager : Singleton<GameStatisticManager>
	{
		private readonly Dictionary<EGameStatisticMsg, int> _counts = new Dictionary<EGameStatisticMsg, int>();

		public void DoStatisticNormalMsg(EGameStatisticMsg msg, int count, int param1, int param2, int param3, int param4)
		{
			int current;
			// A kind not yet counted reads as 0, so the first call stores count itself.
			_counts.TryGetValue(msg, out current);
			_counts[msg] = current + count;
		}
	}
}
