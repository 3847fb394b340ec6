using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.Guide
{
	/// <summary>
	/// A system guide, started by GuideModule once one of its start conditions holds.
	/// </summary>
	public class ControlFlowGuideEntity : GuideEntity
	{
		/// <summary>
		/// Starts the guide unless it has finished, and sets flag while it is still running; a flag
		/// left at zero tells the module that the guide is done and can be dropped.
		/// </summary>
		public void ConditionFinshPack(byte guideID, ref int flag)
		{
			if (!IsFinish)
			{
				SetupEntity();
			}
			if (!IsFinish)
			{
				flag = (int)Helper.SetBits32(0);
			}
		}
	}
}
