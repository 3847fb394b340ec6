/*
 * Turns a guide function type from the resource tables into a ready CFFunction. A static table
 * maps each GuideFunctionType to a lambda that builds a new instance, so every call gets its own
 * object and no state is shared between steps. CreateFunction looks up the creator, runs it and
 * then calls Initialize with the step's data before returning, so callers such as GuideEntity
 * receive a function already bound to its parameters. Some entries map to classes whose names
 * differ from the type, such as GoToHallMainUI to GuideFunctionGoToHallUI and ThroughMapFocus to
 * GuideFunctionThroughFocus.
 */
using Assets.Scripts.Logical.ControlFlow;
using Assets.Scripts.Logical.ControlFlow.CFFunction;
using RESINFO;
using System;
using System.Collections.Generic;

namespace Assets.Scripts.Logical.Guide.Functions
{
	public class GuideFunctionFactory
	{
		/// <summary>
		/// Maps each guide function type to a creator that builds a fresh CFFunction per step; the
		/// table holds every type but NoneFunction.
		/// </summary>
		private static readonly Dictionary<RESINFO.GuideFunctionType, Func<CFFunction>> MapFunctionCreators = new Dictionary<RESINFO.GuideFunctionType, Func<CFFunction>>
		{
			{ GuideFunctionType.AvatarDialog, () => new GuideFunctionAvatarDialog() },
			{ GuideFunctionType.TextDialog, () => new GuideFunctionTextDialog() },
			{ GuideFunctionType.ScreenMask, () => new GuideFunctionScreenMask() },
			{ GuideFunctionType.EffectNotice, () => new GuideFunctionEffectNotice() },
			{ GuideFunctionType.UINotice, () => new GuideFunctionUINotice() },
			{ GuideFunctionType.NPCNotice, () => new GuideFunctionNPCNotice() },
			{ GuideFunctionType.AvatarControlNotice, () => new GuideFunctionAvatarControlNotice() },
			{ GuideFunctionType.AlertDialog, () => new GuideFunctionAlertDialog() },
			{ GuideFunctionType.GuideArrow, () => new GuideFunctionGuideArrow() },
			{ GuideFunctionType.IgnoreControl, () => new GuideFunctionIgnoreControl() },
			{ GuideFunctionType.GoToRoleInfoUI, () => new GuideFunctionGoToRoleInfoUI() },
			{ GuideFunctionType.GoToHallMainUI, () => new GuideFunctionGoToHallUI() },
			{ GuideFunctionType.GoToThroughUI, () => new GuideFunctionGoToThroughUI() },
			{ GuideFunctionType.GoToItemUI, () => new GuideFunctionGoToItemUI() },
			{ GuideFunctionType.GoToEquipUI, () => new GuideFunctionGoToEquipUI() },
			{ GuideFunctionType.GoToMaterialUI, () => new GuideFunctionGoToMaterialUI() },
			{ GuideFunctionType.RectHighLightMask, () => new GuideFunctionRectHighLightMask() },
			{ GuideFunctionType.ThroughMapFocus, () => new GuideFunctionThroughFocus() },
			{ GuideFunctionType.GotoTaskUI, () => new GuideFunctionGotoTaskUI() },
			{ GuideFunctionType.GotoActiveValueUI, () => new GuideFunctionGotoActiveValueUI() },
			{ GuideFunctionType.GotoActivityUI, () => new GuideFunctionGotoActivityUI() },
			{ GuideFunctionType.GotoComSkillUI, () => new GuideFunctionGotoComSkillUI() },
			{ GuideFunctionType.GotoPetUI, () => new GuideFunctionGotoPetUI() },
			{ GuideFunctionType.GotoRoleLevelUpUI, () => new GuideFunctionGotoRoleLevelUpUI() },
			{ GuideFunctionType.GotoThroughDetailUI, () => new GuideFunctionGotoThroughDetailUI() },
			{ GuideFunctionType.TopQuest, () => new GuideFunctionTopQuest() },
			{ GuideFunctionType.AvatarDialogAnimation, () => new GuideFunctionAvatarDialogAnimation() },
			{ GuideFunctionType.GetRoleAlertDialog, () => new GuideFunctionGetRoleAlertDialog() },
			{ GuideFunctionType.GotoGoldShopUI, () => new GuideFunctionGotoGoldShopUI() },
			{ GuideFunctionType.GotoPetLottoryUI, () => new GuideFunctionGotoPetLottoryUI() },
			{ GuideFunctionType.GotoPetLevelUpUI, () => new GuideFunctionGotoPetLevelUpUI() },
			{ GuideFunctionType.GotoActiveValueLottoryUI, () => new GuideFunctionActiveValueLottoryUI() },
			{ GuideFunctionType.GotoHeartShopUI, () => new GuideFunctionHeartShopUI() },
			{ GuideFunctionType.GotoEquipLottoryUI, () => new GuideFunctionEquipLottoryUI() },
			{ GuideFunctionType.GotoEquipEnhanceUI, () => new GuideFunctionEquipEnhanceUI() },
			{ GuideFunctionType.GotoMaterialShopUI, () => new GuideFunctionMaterialShopUI() },
			{ GuideFunctionType.GotoMailUI, () => new GuideFunctionMailUI() },
		};

		/// <summary>
		/// Precondition: type must be a key of the table; the dictionary indexer throws
		/// KeyNotFoundException otherwise, which is why GuideEntity skips NoneFunction entries
		/// before calling here.
		/// </summary>
		public static CFFunction CreateFunction(GuideFunctionType type, CFFunctionData data)
		{
			// Runs the creator lambda, yielding a fresh instance each time; for example two
			// AvatarDialog steps get two separate GuideFunctionAvatarDialog objects.
			CFFunction function = MapFunctionCreators[type]();
			// Initialize runs before the function is returned, so any data the function keeps is
			// set before its step can call Do.
			function.Initialize(data);
			return function;
		}
	}
}
