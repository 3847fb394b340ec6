using Assets.Scripts.Logical.ControlFlow;
using RESINFO;
using System.Collections.Generic;

namespace Assets.Scripts.Logical.Guide
{
	/// <summary>
	/// Runs one guide's steps as a control flow and raises finish or fail events with the guide id.
	/// </summary>
	public class GuideEntity
	{
		public delegate void OnGuideFinishDelegate(byte guideID);

		public GuideEntity.OnGuideFinishDelegate OnGuideFinishEvent;

		public GuideEntity.OnGuideFinishDelegate OnGuideFailEvent;

		/// <summary>
		/// Conditions that skip the rest of the guide once met.
		/// </summary>
		private CFConditionContainer _skipCondContainer;

		private ControlFlowEntity _controlFlow;

		private GuideConfig.InfoConfig _infoConfig;

		private List<ResNewbieGuideStepInfo> _stepInfos;

		protected virtual void OnOnGuideFinishEvent(byte guideid)
		{
		}

		protected virtual void OnOnGuideFailEvent(byte guideid)
		{
		}

		/// <summary>
		/// Takes the guide info and its ordered step list; SetupEntity starts the flow.
		/// </summary>
		public void Initialize(GuideConfig.InfoConfig info, List<ResNewbieGuideStepInfo> stepList)
		{
		}

		public void SetupEntity()
		{
		}

		public void ShutdownEntity()
		{
		}

		public void Uninitialize()
		{
		}

		/// <summary>
		/// Called with the index of the current step.
		/// </summary>
		private void HandleStepChange(int curstepindex)
		{
		}

		private void HandleSkipConditionFinish()
		{
		}

		private void HandleControlFlowFinish()
		{
		}

		private void HandleControlFlowFail()
		{
		}

		/// <summary>
		/// Rebuilds the control flow so the guide can be run again.
		/// </summary>
		private void ResetControlFlow()
		{
		}
	}
}
