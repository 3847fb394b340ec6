/*
 * Singleton that keys dialog GameObjects by DialogType. It has one create method for each of the
 * three types and a destroy method that takes the type.
 */
using UnityEngine;
using System.Collections.Generic;

using Assets.Scripts.Common;


namespace Assets.UIRawResources.Script.Hall.Heart
{
    /// <summary>
    /// 好友寿命管理类
    /// </summary>
    public class SendHeartDialogs : Singleton<SendHeartDialogs>
    {
        public enum DialogType
        {
            FristSendHeart,  //第一次助力指引
            ShareSendHeart,    //分享指引
            RejectHeartNote    //拒绝捐献指引
        }
        /// <summary>
        /// HideInInspector keeps this public map out of Unity's inspector. Being a dictionary, it
        /// holds at most one dialog per type.
        /// </summary>
        [HideInInspector]
        public Dictionary<DialogType, GameObject> Dialog = new Dictionary<DialogType, GameObject>();
        private GameObject _parent;
        protected void CreateFristSendDialog()
        {
        }

        protected void CreateShareSendDialog()
        {
        }

        protected void CreateRejectHeartDialog()
        {
        }

        public void DestroyDialog(DialogType type)
        {

        }
    }
}
