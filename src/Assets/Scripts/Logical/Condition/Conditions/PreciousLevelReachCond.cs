/*
 * A Condition subclass with a public OnUpgradePrecious that receives the hold info, the old level,
 * a success flag and the active value, plus Initialize and Uninitialize overrides.
 */
using Assets.Scripts.Logical.Precious;
namespace Assets.Scripts.Logical.Condition.Conditions
{

	public class PreciousLevelReachCond : Condition
	{
		public PreciousLevelReachCond()
		{
		}

		public override void Initialize(RESINFO.ResCond info, Protocol.CSDT_CONDITION_ITEM arg, ConditionUpdateType type = ConditionUpdateType.AfterScore)
		{
		}

		public override void Uninitialize()
		{
		}

		public void OnUpgradePrecious(PreciousHoldInfo holdInfo, ushort oldLevel, bool success, int activeValue)
		{
		}
	}
}
