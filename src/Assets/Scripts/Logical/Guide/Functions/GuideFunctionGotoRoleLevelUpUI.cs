/*
 * Guide step that broadcasts SelectRole and then ShowModelHeadStatus for the fixed role ID 4, in
 * that order, and then calls HandleRoleInfoShowed, whose body is empty.
 */
using Assets.Scripts.Framework.Event;
using Common;
using Assets.Scripts.Logical.ControlFlow.CFFunction;

namespace Assets.Scripts.Logical.Guide.Functions
{
	public class GuideFunctionGotoRoleLevelUpUI : CFFunction
	{
		private GuideFunctionParam _data;

		public override void Initialize(CFFunctionData data)
		{
		}

		public override void Uninitialize()
		{
		}

		public override void Do()
		{
			byte roleID = 4;

            {
                EventDispatcher.GetInstance().Broadcast(EventTopicID.SelectRole, roleID);
                EventDispatcher.GetInstance().Broadcast(EventTopicID.ShowModelHeadStatus, roleID);
                this.HandleRoleInfoShowed(roleID);
            }
		}

		/// <summary>
		/// Repeats the ShowModelHeadStatus broadcast and HandleRoleInfoShowed call from Do, without
		/// the SelectRole broadcast.
		/// </summary>
		private void HandleTimerSelectRole(byte roleID)
		{
			EventDispatcher.GetInstance().Broadcast(EventTopicID.ShowModelHeadStatus, roleID);
			HandleRoleInfoShowed(roleID);
		}

		private void HandleRoleInfoShowed(byte roleID)
		{
		}
	}
}
