/*
 * Runs one guide as a control flow built from its step rows. Initialize stores the info and step
 * list and builds a new ControlFlowEntity, turning each row into a ControlFlowStep with its
 * functions, conditions and fail condition; SetupEntity then starts the flow. When the flow
 * finishes, IsFinish is set and OnGuideFinishEvent fires with ID; when it fails, OnGuideFailEvent
 * fires instead. ShutdownEntity tears the steps and flow down, and Uninitialize does the same and
 * then clears the config and both events.
 */
using Assets.Scripts.Logical.ControlFlow;
using Assets.Scripts.Logical.ControlFlow.ControlFlowConfigItem;
using Assets.Scripts.Logical.Guide.Conditions;
using Assets.Scripts.Logical.Guide.Functions;
using RESINFO;
using System.Collections.Generic;

namespace Assets.Scripts.Logical.Guide
{
	public class GuideEntity
	{
		public delegate void OnGuideFinishDelegate(byte guideID);

		public GuideEntity.OnGuideFinishDelegate OnGuideFinishEvent;

		public GuideEntity.OnGuideFinishDelegate OnGuideFailEvent;

		private CFConditionContainer _skipCondContainer;

		private ControlFlowEntity _controlFlow;

		private GuideConfig.InfoConfig _infoConfig;

		private List<ResNewbieGuideStepInfo> _stepInfos;

		private List<ControlFlowStep> _steps;

		/// <summary>
		/// Carried by the finish and fail events.
		/// </summary>
		public byte ID;

		/// <summary>
		/// Set true only in HandleControlFlowFinish and never reset in this class.
		/// </summary>
		public bool IsFinish { get; private set; }

		protected virtual void OnOnGuideFinishEvent(byte guideid)
		{
			if (OnGuideFinishEvent != null)
			{
				OnGuideFinishEvent(guideid);
			}
		}

		protected virtual void OnOnGuideFailEvent(byte guideid)
		{
			if (OnGuideFailEvent != null)
			{
				OnGuideFailEvent(guideid);
			}
		}

		public void Initialize(GuideConfig.InfoConfig info, List<ResNewbieGuideStepInfo> stepList)
		{
			_infoConfig = info;
			_stepInfos = stepList;
			// Must follow the two assignments, since ResetControlFlow reads _stepInfos to build
			// the steps; a second call replaces the flow and the step list.
			ResetControlFlow();
		}

		/// <summary>
		/// Takes the steps of the control flow that the item names.
		/// </summary>
		public void Initialize(ControlFlowGuideConfigItem configItem)
		{
			// Passes null info, so guides built this way carry no InfoConfig.
			Initialize(null, configItem.Steps);
		}

		public void SetupEntity()
		{
			// Requires Initialize first; otherwise _controlFlow is null and this throws
			// NullReferenceException.
			_controlFlow.Start();
		}

		/// <summary>
		/// Stops the running step; the guide stays unfinished.
		/// </summary>
		public void ShutdownEntity()
		{
			// Steps are uninitialized before the flow itself, in the order they were added to
			// _steps.
			for (int i = 0; i < _steps.Count; ++i)
			{
				_steps[i].Uninitialize();
			}
			_controlFlow.Uninitialize();
		}

		public void Uninitialize()
		{
			// ShutdownEntity runs while the steps and flow still exist; the event fields are then
			// nulled, so the null checks stop any later finish or fail callback.
			ShutdownEntity();
			_infoConfig = null;
			_stepInfos = null;
			OnGuideFinishEvent = null;
			OnGuideFailEvent = null;
		}

		private void HandleStepChange(int curstepindex)
		{
		}

		private void HandleSkipConditionFinish()
		{
		}

		private void HandleControlFlowFinish()
		{
			// Wired as the flow's OnControlFlowFinish in ResetControlFlow; IsFinish is set before
			// raising the event, so handlers already see the guide as finished.
			IsFinish = true;
			OnOnGuideFinishEvent(ID);
		}

		private void HandleControlFlowFail()
		{
			OnOnGuideFailEvent(ID);
		}

		private void ResetControlFlow()
		{
			// A new flow on each reset, with the finish and fail handlers attached before any step
			// is added.
			_controlFlow = new ControlFlowEntity();
			_controlFlow.Initialize();
			_controlFlow.OnControlFlowFinish = HandleControlFlowFinish;
			_controlFlow.OnControlFlowFail = HandleControlFlowFail;
			_steps = new List<ControlFlowStep>();
			// With no step list the flow exists but has no steps, and _steps stays empty.
			if (_stepInfos == null)
				return;

			// Type 0 (NoneFunction, NoneCondition) marks an unused slot of the row.
			for (int i = 0; i < _stepInfos.Count; ++i)
			{
				ResNewbieGuideStepInfo info = _stepInfos[i];
				ControlFlowStep step = new ControlFlowStep();
				step.Initialize();
				foreach (ResControlFlowFunctionData function in info.astFunctions)
				{
					if (function.bType != (byte)GuideFunctionType.NoneFunction)
					{
						// Copies the row's type and four int params into a GuideFunctionParam,
						// which the factory passes to the function's Initialize.
						GuideFunctionParam param = new GuideFunctionParam { Type = (GuideFunctionType)function.bType, Param1 = function.iParam1, Param2 = function.iParam2, Param3 = function.iParam3, Param4 = function.iParam4 };
						step.AddFunction(GuideFunctionFactory.CreateFunction(param.Type, param));
					}
				}
				foreach (ResControlFlowConditionData condition in info.astConditions)
				{
					if (condition.bType != (byte)GuideConditionType.NoneCondition)
						step.AddCondition(GuideConditionFactory.CreateCondition((GuideConditionType)condition.bType, condition));
				}
				// A step gets at most one fail condition, taken from stFailCondition, and only
				// when its type is set.
				if (info.stFailCondition.bType != (byte)GuideConditionType.NoneCondition)
					step.AddFailCondition(GuideConditionFactory.CreateCondition((GuideConditionType)info.stFailCondition.bType, info.stFailCondition));
				// Added both to the flow, which runs it, and to _steps, which ShutdownEntity walks
				// to uninitialize it.
				_controlFlow.AddControlStep(step);
				_steps.Add(step);
			}
		}
	}
}
