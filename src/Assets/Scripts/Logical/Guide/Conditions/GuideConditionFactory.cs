using System;
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.ComSkill;
using Assets.Scripts.Logical.ControlFlow.CFCondition;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Quest;
using Assets.Scripts.Logical.Through;
using Protocol;
using RESINFO;
using UnityEngine;

namespace Assets.Scripts.Logical.Guide.Conditions
{
	/// <summary>
	/// Creates guide conditions by type.
	/// </summary>
	public class GuideConditionFactory
	{
		/// <summary>
		/// Keyed by GuideConditionType, each entry builds a CFCondition with no arguments, so a
		/// condition's settings have to arrive later through SetData.
		/// </summary>
		private static readonly Dictionary<GuideConditionType, Func<CFCondition>> MapFunctionCreators;

		static GuideConditionFactory()
		{
		}
	}
}
