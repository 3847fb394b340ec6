/*
 * Guide condition for GuideConditionType.EquipPrecious with no SetData override. Its handler
 * receives a role id, an equip flag, a slot index and a PreciousHoldInfo.
 */
using Assets.Scripts.Logical;
using Assets.Scripts.Logical.ControlFlow.CFCondition;
using Assets.Scripts.Logical.Precious;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionEquipPrecious : CFCondition
	{
		public GuideConditionEquipPrecious()
		{
		}

		public override void Initialize()
		{
		}

		public override void Uninitialize()
		{
		}

		private void HandledEvent(byte roleID, bool isequip, int slotindex, PreciousHoldInfo holdinfo)
		{
		}
	}
}
