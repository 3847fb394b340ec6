using System;
using System.Collections.Generic;
using Assets.Scripts.Framework.NetWorkModule;
using Protocol;
using UnityEngine;

namespace Assets.Scripts.Logical.Guide
{
    public class GuideNetwork
    {
        private class ReportCache
        {
            #region Member
            public MGROUP_CS_NEWER_GUIDE_TYPE ReportType;

            public Int32 ReportFlag;

            public DelegateNetworkFinishGuideCallback ReportCallback;

            public Boolean HasAward;
            #endregion
        }
        private List<ReportCache> _cacheList = null;
        private Boolean _isInNetwork = false;

        public void Initialize()
        {
            NetworkModule.Instance.AddListener((uint)MGROUP_CS_MSGID.SCMSG_NEWER_GUIDE_RSP, HandleNewerGuideResponse);
            _cacheList = new List<ReportCache>();
        }

        public void Uninitialize()
        {
            NetworkModule.Instance.RemoveListener((uint)MGROUP_CS_MSGID.SCMSG_NEWER_GUIDE_RSP, HandleNewerGuideResponse);
            if (_cacheList != null)
            {
                _cacheList.Clear();
                _cacheList = null;
            }
        }

        #region interface
        public delegate void DelegateNetworkFinishGuideCallback(SCPKG_NEWER_GUIDE_RSP netdata);
        public void WantFinishNewbieGuide(MGROUP_CS_NEWER_GUIDE_TYPE type, Int32 flag, DelegateNetworkFinishGuideCallback callback, Boolean hasAward)
        {
#if !LOGIC_SERVER
            ReportCache cache = new ReportCache();
            cache.ReportType = type;
            cache.ReportFlag = flag;
            cache.ReportCallback = callback;
            cache.HasAward = hasAward;
            _cacheList.Add(cache);

            if (!_isInNetwork)
            {
                ReportFirstCache();
            }
#endif
        }

        private void SendFinishNewbieGuideMsg(ReportCache report)
        {
            var msg = new CSCltPkg();
            msg.stHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_NEWER_GUIDE_REQ;
            msg.stPkgData.stNewerGuideReq.bGuideType = Convert.ToByte(report.ReportType);
            msg.stPkgData.stNewerGuideReq.stGuideData.stSystemGuide.wFlag = (ushort)report.ReportFlag;
            msg.stPkgData.stNewerGuideReq.stGuideData.stCommonGuide.bGuideFlag = (byte)report.ReportFlag;
            NetworkModule.Instance.RealSendCSMsg(msg, (uint)MGROUP_CS_MSGID.SCMSG_NEWER_GUIDE_RSP, HandleNewerGuideTimeout);
        }

        /// <summary>
        /// The reply itself comes to HandleNewerGuideResponse; a lost one drops the report.
        /// </summary>
        private void HandleNewerGuideTimeout(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
            if (result == CSMsgResult.RecvPkgTimeout)
            {
                HandleNewerGuideResponse(result, msg, sendMsg);
            }
        }

        private void HandleNewerGuideResponse(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
            // A reply that comes after its timeout has no request waiting: its report was dropped.
            if (sendMsg == null)
            {
                return;
            }

            if ((Int32)result != 0 || msg.dwErrno != 0)
            {
                GuideLogger.LogError("GuideSystemFinish Error:(" + (Int32)result + ")" + msg.stPkgData.stNewerGuideRsp.wRetCode);
                CallLastReportCallback(null);
                return;
            }
            CallLastReportCallback(msg.stPkgData.stNewerGuideRsp);
        }
        #endregion

        private void CallLastReportCallback(SCPKG_NEWER_GUIDE_RSP netdata)
        {
            if (_cacheList != null && _cacheList.Count > 0)
            {
                Action callback = () =>
                {

                    var cache = _cacheList[0];
                    if (cache.ReportCallback != null && netdata != null)
                    {
                        cache.ReportCallback(netdata);
                    }
                    _cacheList.RemoveAt(0);
                    _isInNetwork = false;

                    // 报完了，上传下一个缓存。
                    if (_cacheList.Count > 0)
                    {
                        ReportFirstCache();
                    }
                };

                if (netdata == null || netdata.wRetCode == 0)
                {

                    callback();
                }
                else
                {
                    callback();
                }

            }
        }

        private void ReportFirstCache()
        {
            _isInNetwork = true;
            SendFinishNewbieGuideMsg(_cacheList[0]);
        }
    }

}
