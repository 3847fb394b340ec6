using System;
using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.Guide.Functions
{
	/// <summary>
	/// Runs the guide functions that wait for the hall scene.
	/// </summary>
	public class GuideFunctionManager : Singleton<GuideFunctionManager>
	{
		/// <summary>
		/// Reports whether a function ran. No guide step leaves one waiting, so none runs.
		/// </summary>
		public void OnExcute(Action<bool> callback)
		{
			callback(false);
		}
	}
}
