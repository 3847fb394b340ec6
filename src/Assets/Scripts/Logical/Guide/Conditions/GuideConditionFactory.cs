using System;
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.GameSystem;
using Assets.Scripts.GameSystem.Window;
using Assets.Scripts.Helper;
using Assets.Scripts.Info;
using Assets.Scripts.Logical.ComSkill;
using Assets.Scripts.Logical.ControlFlow.CFCondition;
using Assets.Scripts.Logical.Game;
using Assets.Scripts.Logical.Helper;
using Assets.Scripts.Logical.Item;
using Assets.Scripts.Logical.Item.Unit;
using Assets.Scripts.Logical.MaterialBag;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Precious;
using Assets.Scripts.Logical.Quest;
using Assets.Scripts.Logical.Scene;
using Assets.Scripts.Logical.Through;
using Assets.Scripts.UI;
using Assets.Scripts.UILogic;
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
