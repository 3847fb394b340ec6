/*
 * Maps each GuideConditionType to a creator delegate and builds configured guide conditions from
 * that table. The static constructor fills the table once, before the class is first used.
 * CreateCondition looks up the creator, makes a fresh instance, hands the caller's data to SetData
 * and returns the condition. The returned condition has its data but has not had Initialize
 * called, so subscribing it to events is left to the caller.
 */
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
	public class GuideConditionFactory
	{
		/// <summary>
		/// Shared by all callers. Each value is a lambda that calls new, so every lookup yields a
		/// separate instance and no condition object is reused between guide steps.
		/// </summary>
		private static readonly Dictionary<GuideConditionType, Func<CFCondition>> MapFunctionCreators;

		static GuideConditionFactory()
		{
			// Dictionary.Add throws ArgumentException on a repeated key, and an exception here
			// surfaces as TypeInitializationException on the first use of the factory, so each
			// GuideConditionType may appear only once below.
			MapFunctionCreators = new Dictionary<GuideConditionType, Func<CFCondition>>();
			// Several enum members map to classes with different names: AwardDialogBtn to
			// GuideConditionAwardConfrim, GetPetUI to GuideConditionPetGetUI, CoinNum to
			// GuideConditionMoneyNum, ComSkill to GuideConditionComSkillLevel, MaterialDetailUI to
			// GuideConditionMaterialDetailUIVisible and UIGuideNodeActive to
			// GuideConditionGuideNodeActive. Search by enum member, not by class name, when
			// changing an entry.
			MapFunctionCreators.Add(GuideConditionType.ClickScreen, () => new GuideConditionClickScreen());
			MapFunctionCreators.Add(GuideConditionType.CDTime, () => new GuideConditionCDTime());
			MapFunctionCreators.Add(GuideConditionType.FinishGuide, () => new GuideConditionFinishGuide());
			MapFunctionCreators.Add(GuideConditionType.RoleUpgrade, () => new GuideConditionRoleUpgrade());
			MapFunctionCreators.Add(GuideConditionType.GetPet, () => new GuideConditionGetPet());
			MapFunctionCreators.Add(GuideConditionType.RoleUI, () => new GuideConditionRoleUI());
			MapFunctionCreators.Add(GuideConditionType.HallUI, () => new GuideConditionHallUI());
			MapFunctionCreators.Add(GuideConditionType.ThroughUI, () => new GuideConditionThroughUI());
			MapFunctionCreators.Add(GuideConditionType.ThroughDescUI, () => new GuideConditionThroughDescUI());
			MapFunctionCreators.Add(GuideConditionType.AwardDialogBtn, () => new GuideConditionAwardConfrim());
			MapFunctionCreators.Add(GuideConditionType.SelectRole, () => new GuideConditionSelectRole());
			MapFunctionCreators.Add(GuideConditionType.PetUI, () => new GuideConditionPetUI());
			MapFunctionCreators.Add(GuideConditionType.PetLottoryUI, () => new GuideConditionPetLottoryUI());
			MapFunctionCreators.Add(GuideConditionType.PetLottoryBtn, () => new GuideConditionPetLottoryBtn());
			MapFunctionCreators.Add(GuideConditionType.GetPetUI, () => new GuideConditionPetGetUI());
			MapFunctionCreators.Add(GuideConditionType.GetPetUIBtn, () => new GuideConditionGetPetUIBtn());
			MapFunctionCreators.Add(GuideConditionType.BackHallBtn, () => new GuideConditionBackHallBtn());
			MapFunctionCreators.Add(GuideConditionType.ClickBtn, () => new GuideConditionClickBtn());
			MapFunctionCreators.Add(GuideConditionType.ThroughOpen, () => new GuideConditionThroughOpen());
			MapFunctionCreators.Add(GuideConditionType.Click3DCollider, () => new GuideConditionClick3DCollider());
			MapFunctionCreators.Add(GuideConditionType.PropUI, () => new GuideConditionPropUI());
			MapFunctionCreators.Add(GuideConditionType.ComposeSuccess, () => new GuideConditionComposeSuccess());
			MapFunctionCreators.Add(GuideConditionType.RoleEvolved, () => new GuideConditionRoleEvolved());
			MapFunctionCreators.Add(GuideConditionType.RoleUnlock, () => new GuideConditionRoleUnlock());
			MapFunctionCreators.Add(GuideConditionType.EquipPrecious, () => new GuideConditionEquipPrecious());
			MapFunctionCreators.Add(GuideConditionType.ComSkill, () => new GuideConditionComSkillLevel());
			MapFunctionCreators.Add(GuideConditionType.NoDialog, () => new GuideConditionNoDialog());
			MapFunctionCreators.Add(GuideConditionType.UIGuideNodeActive, () => new GuideConditionGuideNodeActive());
			MapFunctionCreators.Add(GuideConditionType.MaterialNum, () => new GuideConditionMaterialNum());
			MapFunctionCreators.Add(GuideConditionType.ThroughSettleUI, () => new GuideConditionThroughSettleUI());
			MapFunctionCreators.Add(GuideConditionType.CoinNum, () => new GuideConditionMoneyNum());
			MapFunctionCreators.Add(GuideConditionType.RoleLevelUpUI, () => new GuideConditionRoleLevelUpUI());
			MapFunctionCreators.Add(GuideConditionType.ClassicalSettleUI, () => new GuideConditionClassicalSettleUI());
			MapFunctionCreators.Add(GuideConditionType.MaterialDetailUI, () => new GuideConditionMaterialDetailUIVisible());
			MapFunctionCreators.Add(GuideConditionType.TaskUI, () => new GuideConditionTaskUI());
			MapFunctionCreators.Add(GuideConditionType.GameCollectEntity, () => new GuideConditionGameCollectEntity());
			MapFunctionCreators.Add(GuideConditionType.GameRoleHurt, () => new GuideConditionGameRoleHurt());
			MapFunctionCreators.Add(GuideConditionType.GameRoleHP, () => new GuideConditionGameRoleHP());
			MapFunctionCreators.Add(GuideConditionType.GameRoleFallHole, () => new GuideConditionGameRoleFallHole());
			MapFunctionCreators.Add(GuideConditionType.GameRoleDie, () => new GuideConditionGameRoleDie());
			MapFunctionCreators.Add(GuideConditionType.GameLevelPhaseChange, () => new GuideConditionGameLevelPhaseChange());
			MapFunctionCreators.Add(GuideConditionType.AvatarDialogAnimFinish, () => new GuideConditionAvatarDialogAnimFinish());
			MapFunctionCreators.Add(GuideConditionType.NodeAnimationFinish, () => new GuideConditionNodeAnimationFinish());
			MapFunctionCreators.Add(GuideConditionType.MainQuestID, () => new GuideConditionMainQuestID());
			MapFunctionCreators.Add(GuideConditionType.NodeNoMove, () => new GuideConditionNodeNoMove());
		}

		/// <summary>
		/// Throws KeyNotFoundException when type has no entry in the table. The data is passed on
		/// unchecked, and each condition's SetData decides how to read it;
		/// GuideConditionRoleLevelUpUI, for example, casts it to ResControlFlowConditionData.
		/// </summary>
		public static CFCondition CreateCondition(GuideConditionType type, object data)
		{
			CFCondition condition = MapFunctionCreators[type]();
			// SetData runs before the condition is returned, so its fields are set before any
			// Initialize call subscribes it to events. For classes without a SetData override, the
			// base CFCondition version receives the data.
			condition.SetData(data);
			return condition;
		}
	}
}
