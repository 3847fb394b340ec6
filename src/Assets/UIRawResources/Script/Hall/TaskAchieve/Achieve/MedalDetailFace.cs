/*
 * Medal detail popup. It holds the panel, confirm button, condition, evaluation and title labels,
 * the medal icon, and a completion callback. UnInitialize calls the confirm handler with null as
 * the clicked object, so teardown takes the same path as pressing confirm.
 */
using Assets.Scripts.Common.FunctionQueue;
using Assets.Scripts.Logical.Player;
using UnityEngine;
using Protocol;

namespace Assets.UIRawResources.Script.Hall.TaskAchieve.Achieve
{
    public class MedalDetailFace
    {
        private GameObject _detailPanel;

        private GameObject _confrimBtn;

        //成就描述
        private UILabel _conditionLabel;
        // 成就评价
        private UILabel _evaluateLabel;
        //成就图标
        private UITexture _medalIcon;
        //title
        private UILabel _titleLabel;

        /// <summary>
        /// No-argument callback of type DelegateVoidVoid, stored by this popup.
        /// </summary>
        DelegateVoidVoid _callbackhandler;

        public MedalDetailFace()
        {

        }

        public void Initialize()
        {
        }

        private void HandleConfrimButton(GameObject go)
        {
        }

        public void SetVisible(bool isVisible)
        {

        }

        public void UnInitialize()
        {
            // Passing null works only if the handler does not read the clicked object.
            HandleConfrimButton(null);
        }


        /// <summary>
        /// titleStr falls back to a fixed default caption when callers pass none.
        /// </summary>
        public void SetData(string conditionStr, string jugeStr,string awardIcon, string titleStr = "成就详细信息")
        {
        }
    }

}
