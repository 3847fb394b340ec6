using System;
using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.ActiveValue
{
	/// <summary>
	/// State of the hall that the logic modules listen to.
	/// </summary>
	public class HallGlobalData : Singleton<HallGlobalData>
	{
		/// <summary>
		/// Raised when the hall scene has finished loading.
		/// </summary>
		public event Action OnScenarioLoadCompleted;
	}
}
