/*
 * Holds a FiniteStateMachine over Environment states, driven by ControlMessage values, plus the
 * Role set up through Create. SendControlMessage passes an optional userData object, the same
 * parameter the four protected methods accept. EnvironmentStateCount, the last member, equals the
 * number of states before it, 4.
 */
using Assets.Scripts.Common;
using static Assets.Scripts.Logical.GameModule.GameLevelModule;
using System;

namespace Assets.Scripts.Logical.Player
{
	public class RoleControl
	{
		public enum Environment
		{
			Initialize,
			Hall,
			GamePlay,
			PauseGamePlay,
			EnvironmentStateCount
		}

		public enum ControlMessage
		{
			EnterGamePlay,
			PauseGamePlay,
			ResumeGamePlay,
			LeaveGamePlay
		}

		private FiniteStateMachine<RoleControl.Environment, RoleControl.ControlMessage> _fsm;

		private Role _role;

		public void ResetState()
		{
		}

		public void Create(Role role)
		{
		}

		public void Destroy()
		{
		}

		public void SendControlMessage(RoleControl.ControlMessage msg, object userData = null)
		{
		}

		protected void Initialize2GamePlay(object userData)
		{
		}

		protected void GamePlay2PauseGamePlay(object userData)
		{
		}

		protected void PauseGamePlay2GamePlay(object userData)
		{
		}

		protected void GamePlay2Initialize(object userData)
		{
		}
	}
}
