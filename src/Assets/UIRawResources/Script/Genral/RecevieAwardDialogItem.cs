/*
 * Dialog subclass for a list of awards. ReceiveAwardData carries a list of
 * AwardProcessor.AwardData plus description, title and two button captions. A grid, positive and
 * negative buttons and labels, title and message labels and loop and background effect layers
 * present them. It overrides the object-payload DoConfigDialog hook and the initialize, draw and
 * uninitialize hooks of DialogItem.
 */
using Assets.Scripts.Logical.Award;

namespace Assets.UIRawResources.Script.Genral
{
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// 奖励获得类型.
    /// </summary>
    public class RecevieAwardDialogItem : DialogItem
    {
        private Transform _positiveBtn;

        private Transform _negativeBtn;

        private UILabel _positiveLabel;
        private UILabel _negativeLabel;

        private UILabel _msgLabel;

        private UILabel _titleLabel;

        private UIGrid _awardGrid;

        #region 背景特效
        private Transform _windowRoot;
        private Transform _titleBgRhombus;

        private Transform _effectBgRoot;
        private Transform _effectLoopRoot;

        private GameObject _effectLoopObject;
        private GameObject _effectLoopPerfab;
        private GameObject _effectBgObject;
        private GameObject _effectBgPerfab;
        #endregion

        private ReceiveAwardData _receiveData;

        /// <summary>
        /// Unlike the single-award payload, it has both positive and negative captions. A
        /// default-constructed value has a null AwardDatas list and null strings.
        /// </summary>
        public struct ReceiveAwardData
        {
            public List<AwardProcessor.AwardData> AwardDatas;
            public string DescStr;
            public string TitleStr;
            public string PositivBtnStr;
            public string NegativBtnStr;
        }

        protected override void OnInitialize()
        {
        }

        protected override void Draw()
        {
        }

        private void HandleButtonClick(GameObject go)
        {

        }

        protected override void DoConfigDialog(object data)
        {
        }

        protected override void OnUnInitialize()
        {
        }
    }
}
