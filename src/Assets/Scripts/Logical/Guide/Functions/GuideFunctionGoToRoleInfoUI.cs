/*
 * Guide step that moves the lobby scene to the info view of the fixed role ID 4, then shows a
 * message box and opens the role info form. It casts the scene registered under SceneType_Login to
 * Scene_LOBBY, which throws InvalidCastException if that scene is another type, resets the role
 * list range and passes a callback to GotoRoleInfoShow.
 */
using Assets.Scripts.UI;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.ControlFlow.CFFunction;
using RESINFO;
using System;

namespace Assets.Scripts.Logical.Guide.Functions
{
    public class GuideFunctionGoToRoleInfoUI : CFFunction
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
                Scene_LOBBY lobbyScene = (Scene_LOBBY)Singleton<UIManager>.GetInstance().GetScene(SceneType.SceneType_Login);
                // Built before GotoRoleInfoShow and handed to it, so the message box and the
                // RoleInfo form open only when the lobby scene invokes it.
                Action callBack = delegate
                {
                    Singleton<UIManager>.GetInstance().OpenMsgBox(2003841979u, true, 1f);
                    RESUIShowConfig resUIShowConfig = new RESUIShowConfig
                    {
                        formPath = "UGUI/Form/System/RoleCulture/Form_RoleInfo.prefab",
                        isModal = false,
                        scenceType = (int)SceneType.SceneType_Login,
                        stackType = FormStackType.AddToStack_CloseOther,
                        showMask = true,
                        toShowTween = true
                    };
                    Singleton<UIManager>.GetInstance().ShowForm<UIRoleSelectSys>(resUIShowConfig);
                };
                lobbyScene.roleList.LocateRange(0, 0);
                lobbyScene.GotoRoleInfoShow(roleID, callBack, false);
            }
		}
	}
}
