/*
 * Guide step that, once the UIRoleCulture form is shown, looks up the form's item for the fixed
 * role ID 4. If the item exists it broadcasts RequestTakeRoleAward_Info with the form's transform
 * and the role ID, then sets a timer delegate with 0.25f that opens a message box and calls the
 * callback; without the item it calls the callback at once.
 */
using Assets.Scripts.UI;
using Assets.Scripts.Common;
using Assets.Scripts.Common.FunctionQueue;
using Assets.Scripts.Framework.Event;
using Assets.Scripts.GameLogic;
using Assets.Scripts.Logical.ControlFlow.CFFunction;
using UnityEngine;

namespace Assets.Scripts.Logical.Guide.Functions
{
	public class GuideFunctionGetRoleAlertDialog : CFFunction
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
                DelegateVoidVoid_Ext1<DelegateVoidVoid>.RunDelegateAfterUIShow(Singleton<UIManager>.GetInstance().GetForm<UIRoleCulture>(), delegate (DelegateVoidVoid callback)
                {
                    UIRoleCulture uiroleCulture = Singleton<UIManager>.GetInstance().GetForm<UIRoleCulture>();
                    // The role ID is cast to int to index the form's child items; a null result
                    // selects the branch that skips the award request.
                    Transform item = uiroleCulture.rChild_fm.GetItem((int)roleID);
                    // When the role has no item in the form, no award is requested and the
                    // callback is called at once.
                    if (item != null)
                    {
                        EventDispatcher.GetInstance().Broadcast(EventTopicID.RequestTakeRoleAward_Info, uiroleCulture.transform, roleID);
                        // On this branch the callback runs inside the timer delegate after
                        // OpenMsgBox, so it is delayed until the timer fires.
                        DelegateVoidVoid_Ext1<byte, DelegateVoidVoid>.AddTimerDelegate(delegate (byte param)
                        {
                            Singleton<UIManager>.GetInstance().OpenMsgBox(2003841982u, false, 1.5f);
                            callback();
                        }, 0.25f, true, roleID);
                    }
                    else
                    {
                        callback();
                    }
                });
            }
		}
	}
}
