/*
 * Guide condition for GuideConditionType.GetPet. Its handler receives a success flag and an
 * SCPKG_PET_BUY_RSP, and it does not override SetData.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;
using Protocol;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionGetPet : CFCondition
	{
		public GuideConditionGetPet()
		{
		}

		public override void Initialize()
		{
		}

		private void HandleEvent(bool succ, SCPKG_PET_BUY_RSP data)
		{
		}

		public override void Uninitialize()
		{
		}
	}
}
