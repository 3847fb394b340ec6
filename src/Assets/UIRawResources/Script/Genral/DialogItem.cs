/*
 * Base class for keyed dialogs. Each instance carries a key, a DialogType, a depth and a camera
 * reference, reports closing through ClosingDeleg with the key and button name, and reports clicks
 * through ClickDeleg. Each of the five public ConfigDialog overloads takes the key, type and depth
 * and has a protected virtual DoConfigDialog for the remaining content, so a subclass overrides
 * only the shape it uses. Initialize and UnInitialize pair with virtual OnInitialize and
 * OnUnInitialize hooks. Draw is the virtual redraw hook, and InvalidHash maps strings to flags
 * next to Invalidate, which takes a string.
 */
using System.Collections.Generic;
using uSequencer;
using UnityEngine;

namespace Assets.UIRawResources.Script.Genral
{
    public class DialogItem
    {
        /// <summary>
        /// Receives both the dialog key and the name of the button that closed it, so one handler
        /// can tell several dialogs and buttons apart.
        /// </summary>
        public delegate void OnDialogClose(string key, string btnName);

        public delegate void OnButtonClick(string btnName);

        /// <summary>
        /// Explicit values 0 to 2; GeneralDialog keeps separate counters for normal and exception
        /// dialogs.
        /// </summary>
        public enum DialogType
        {
            UISysType = 0,
            NormalType = 1,
            ExceptionType = 2
        }


        /// <summary>
        /// Button captions. Most two-character captions are spaced out with three spaces,
        /// DefaultGetTxt uses one, and DefaultUnlockTxt2 holds the unspaced form, so pick the
        /// constant that matches the button layout.
        /// </summary>
        public const string DefaultComfirmTxt = "确   定";
        public const string DefaultCancelTxt = "取   消";
        public const string DefaultUnlockTxt = "解   锁";
        public const string DefaultUnlockTxt2 = "解锁";
        public const string DefaultRetryTxt = "重   试";
        public const string DefaultGetTxt = "领 取";
        public const string DefaultGoToSee = "去看看";
        public const string BuyComfirmTxt = "购   买";
        public const string DefaultSaleTxt = "出   售";

        /// <summary>
        /// 关闭回调.
        /// </summary>
        public OnDialogClose ClosingDeleg;
        public OnButtonClick ClickDeleg;

        /// <summary>
        /// 修改相机近截面距离
        /// </summary>
        protected UICamera MaxDepthCamera;

        protected DialogType MDialogType;

        protected Transform Dialog;

        protected string DialogKey;

        /// <summary>
        /// Maps a string to a flag; Invalidate takes the same kind of string.
        /// </summary>
        protected Dictionary<string, bool> InvalidHash;

        private float _mDepth;

        #region 背景碰撞体，关闭当前弹框

        protected BoxCollider BackgroundCollider;

        #endregion

        /// <summary>
        /// Protected rather than private like the flags in the panel classes, so subclasses can
        /// read it.
        /// </summary>
        protected bool IsInitialize = false;

        public void Initialize()
        {
        }

        protected virtual void OnInitialize()
        {

        }

        public virtual void SetVisible(bool isVisible)
        {
        }

        protected void Update()
        {
        }

        protected virtual void Draw()
        {
        }

        /// <summary>
        /// 设置无效.
        /// </summary>
        public void Invalidate(string invalidType)
        {
        }

        public void ConfigDialog(string key, DialogType type, string msgStr, string positiveBtnStr, string negativeBtnStr, string titleStr, float depth)
        {
        }

        protected virtual void DoConfigDialog(string msgStr, string positiveBtnStr, string negativeBtnStr, string titleStr)
        {
        }

        /// <summary>
        /// Icon-and-count variant. It is told apart from the next overload by types: here an int
        /// count comes before the float depth, while the next overload has the float depth followed
        /// by a string title.
        /// </summary>
        public void ConfigDialog(string key, DialogType type, string msgStr, string iconPath, int num, float depth)
        {
        }

        protected virtual void DoConfigDialog(string msgStr, string iconPath, int num)
        {
        }

        public void ConfigDialog(string key, DialogType type, string msgStr, string iconPath, float depth, string title)
        {
        }

        protected virtual void DoConfigDialog(string msgStr, string iconPath, string title)
        {
        }

        /// <summary>
        /// Object-payload variant; both award dialogs override the matching DoConfigDialog(object)
        /// hook and define their own payload structs.
        /// </summary>
        public void ConfigDialog(string key, DialogType type, object data, float depth)
        {
        }

        protected virtual void DoConfigDialog(object data)
        {
        }

        public void ConfigDialog(string key, DialogType type, string msgStr, string positiveBtnStr,
            string negativeBtnStr, string costStr, string titleStr, float depth)
        {
           
        }

        /// <summary>
        /// Takes titleStr before costStr, the reverse of the public overload above, so the two
        /// strings must be matched by name, not by position, when forwarding.
        /// </summary>
        protected virtual void DoConfigDialog(string msgStr, string positiveBtnStr, string negativeBtnStr,
            string titleStr, string costStr)
        {
        }

        private void UpdateCamera()
        {
        }

        public void UnInitialize()
        {
        }

        protected virtual void OnUnInitialize()
        {
        }
    }
}
