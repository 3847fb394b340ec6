/*
 * Guide condition created for GuideConditionType.ClickBtn. It keeps a node name and the GameObject
 * it listens on, with a click handler that receives a GameObject and a separate FindObjectUpdate
 * step.
 */
using Assets.Scripts.Logical.ControlFlow.CFCondition;
using UnityEngine;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	public class GuideConditionClickBtn : CFCondition
	{
		private string _nodeName;

		private GameObject _listenerNode;

		public GuideConditionClickBtn()
		{
		}

		public override void Initialize()
		{
		}

		public override void Uninitialize()
		{
		}

		private void UnregisterEvent()
		{
		}

		private void SetFinish()
		{
		}

		private void HnadleOnClick(GameObject go)
		{
		}

		public override void SetData(object data)
		{
		}

		private void FindObjectUpdate()
		{
		}
	}
}
