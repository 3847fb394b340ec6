/*
 * Holds GuideScreenMaskNoticeControl instances in a string-keyed dictionary; adding and removing
 * take the follow-node child name as their string, and one call removes them all.
 */
using System;
using System.Collections.Generic;


namespace Assets.UIRawResources.Script.Guide
{
    //光效管理类
    public class GuideScreenMaskNoticeMgr
    {
        #region variable
        private Dictionary<String, GuideScreenMaskNoticeControl> _noticeList;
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

        //添加光效展示
        public void AddScreenMaskNotice(String followNodeChildName, bool forbidControl)
        {

        }

        //移除光效展示
        public void RemoveScreenMaskNotice(String followNodeChildName)
        {
        }

        //移除所有光效
        public void RemoveAllScreenMaskNotice()
        {

        }
        #endregion
    }
}
