/*
 * Plain class pairing one GuideScreenMaskNotice with the child name of the node it attaches to, a
 * forbid-control flag and an in-work flag. Its methods cover setup and teardown, setting those
 * parameters, a timer that searches for the target node, attaching to that node and reacting when
 * the notice is destroyed.
 */
using UnityEngine;
using System;

namespace Assets.UIRawResources.Script.Guide
{
    //光效管理类
    public class GuideScreenMaskNoticeControl
    {
        #region variable
        private GuideScreenMaskNotice _maskCpt;
        private String _targetNodeName;
        private bool _forbidControl;
        private bool _isInWork;
        #endregion

        #region method
        //显式初始化
        public void Initialize()
        {
        }

        //显式销毁
        public void Uninitialize()
        {
        }

        //设置依附相关参数
        public void SetFollowParam(String followNodeChildName, bool forbidControl)
        {
        }

        //监听查找目标节点计时器
        void RegisterFindNodeTimer(bool register)
        {
        }

        //依附目标节点
        private void FollowNode(GameObject targetNode)
        {
        }

        //定时检查目标节点是否存在
        private void HandleFindTargetNode()
        {
        }

        //光效销毁时回调
        void HandleScreenMaskNodeDestroy(GuideScreenMaskNotice node)
        {
        }
        #endregion
    }
}
