/*
 * Singleton that keeps DialogItem instances in a dictionary by string key, together with a string
 * list and separate counts of normal and exception dialogs. Each Open method takes a key, an
 * object payload and an optional closing callback. HideDialog and RemoveDialog act by key.
 * HandleDialogClose has the key-and-button-name shape of DialogItem.OnDialogClose, and
 * DialogCloseFinishDeleg takes the same two arguments.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Common.FunctionQueue;
using Assets.Scripts.Logical;
using UnityEngine;

namespace Assets.UIRawResources.Script.Genral
{
    /// <summary>
    /// 通用对话框.
    /// </summary>
    public class GeneralDialog : Singleton<GeneralDialog>
    {
        public delegate void OnDialogCloseFinish(string key, string btnName);

        public OnDialogCloseFinish DialogCloseFinishDeleg = null;

        private Dictionary<string, DialogItem> dialogs;

        private List<string> DialogSequence;

        /// <summary>
        /// 普通弹出框计数.
        /// </summary>
        private int _normalDialogCount;

        /// <summary>
        /// 异常弹出框计数.
        /// </summary>
        private int _exceptionDialogCount;

        private float _mDepth;

        /// <summary>
        /// Its parameters match DialogItem.OnDialogClose, so it can be assigned to a dialog's
        /// ClosingDeleg.
        /// </summary>
        private void HandleDialogClose(string key, string btnName)
        {
        }

        /// <summary>
        /// closingCallback defaults to null. The single-award and main-quest variants below take no
        /// DialogType argument.
        /// </summary>
        public void OpenRecevieAwardDialog(string key, DialogItem.DialogType type, object data, DelegateVoidVoid closingCallback = null)
        {
        }

        /// <summary>
        /// 通过配置表多复用弹出框.
        /// </summary>
        public void OpenCostConfirmDialog(string key, DialogItem.DialogType type, object data, DelegateVoidVoid closingCallback = null)
        {
        }

        public void OpenRecevieSingleAwardDialog(string key, object data, DelegateVoidVoid closingCallback = null)
        {
        }

        public void OpenMainQuestGetDialog(string key, object data, DelegateVoidVoid closingCallback = null)
        {

        }

        public void HideDialog(string key)
        {
        }

        public void RemoveDialog(string key)
        {
        }
    }
}
