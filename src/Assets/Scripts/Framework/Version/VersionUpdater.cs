using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Common;
using static Assets.Scripts.Common.FileSystem;
using Assets.Scripts.Framework.NetWorkModule;
using Assets.Scripts.Logical;
using UnityEngine;
using clientupdateprotocol;

namespace Assets.Scripts.Framework.Version
{
    /// <summary>
    /// Singleton that drives the version-server check and the resource and app package downloads.
    /// </summary>
    public class VersionUpdater : Singleton<VersionUpdater>
    {
        /// <summary>
        /// mark the total size about the package in the update
        /// Res-package-size_1 + Res-package-size_2 + ... + Res-package-size_n
        /// </summary>
        private uint _fullPackageSize;

        /// <summary>
        /// The List for CusMsg Response
        /// </summary>
        private List<UpdatePackage> _fullUpdatePackageList;

        /// <summary>
        /// The Queue for Download
        /// </summary>
        private Queue<UpdatePackage> _resUpdatePackageQueue;

        /// <summary>
        /// package size of the Application
        /// </summary>
        private UpdatePackage _appUpdatePackage;

        private UpdateErrorHandlerDelegate _updateErrorHandleDelegate;
        private DownloadProgress _showProgressDelegate;
        private VersionUpdateCompleted _versionUpdateCompletedDelegate;

        private VersionServerConnected _versionServerConnected;

        /// <summary>
        /// update version Info for current download
        /// </summary>
        private UpdateInfo _updateInfo;

        private int _updatePackageCount;

        /// <summary>
        /// 版本号队列，用于存放版本服返回的所有版本
        /// </summary>
        private readonly Queue<ulong> _versionList = new Queue<ulong>();


        /// <summary>
        /// FORCE requires the update, ADVISE lets the user decline it, and GRAY_NOTICE covers the
        /// gray-release notice case.
        /// </summary>
        public enum MobileUpdateStrategy
        {
            CUS_UPDATE_STRATEGY_FORCE,
            CUS_UPDATE_STRATEGY_ADVISE,
            CUS_UPDATE_STRATEGY_GRAY_NOTICE,
        }

        public enum MobileDownloadMechanishm
        {
            CUS_DOWNLOAD_MECHANISHM_RES,
            CUS_DOWNLOAD_MECHANISHM_APP
        }

        /// <summary>
        /// These values start at 1 and must match the integer states reported by the download SDK
        /// callbacks.
        /// </summary>
        private enum TMAssistantDownloadSDKTaskState
        {
            DownloadSDKTaskState_WAITING = 1,
            DownloadSDKTaskState_DOWNLOADING,
            DownloadSDKTaskState_PAUSED,
            DownloadSDKTaskState_SUCCEED,
            DownloadSDKTaskState_FAILED,
            DownloadSDKTaskState_DELETE
        }

        // 下载sdk的错误码
        private enum TMAssistantDownloadSDKErrorCode
        {
            DownloadSDKErrorCode_NONE = 0,                      // 无错误

            DownloadSDKErrorCode_INTERRUPTED = 600,             // 下载被中断
            DownloadSDKErrorCode_CONNECT_TIMEOUT = 601,         // 连接超时，无法连接到服务器
            DownloadSDKErrorCode_SOCKET_TIMEOUT = 602,          // 网络波动，网速过慢，下载无法连续进行
            DownloadSDKErrorCode_UNKNOWN_HOST = 603,            // 无效域名，不存在
            DownloadSDKErrorCode_UNKNOWN_EXCEPTION = 604,       // 未知网络异常
            DownloadSDKErrorCode_SOCKET_EXCEPTION = 605,        // 无网络链接，此时下载会暂停，待网络恢复后再次下载，一般push会触发回调
            DownloadSDKErrorCode_IO_EXCEPTION = 606,            // 读写IO异常，例如写权限不足等

            DownloadSDKErrorCode_URL_INVALID = 700,   //　网络请求失败，请求非法url

            DownloadSDKErrorCode_HTTP_LOCATION_HEADER_IS_NULL = 702,  // 重定向header location为空
            DownloadSDKErrorCode_WRITE_FILE_FAILED = 703,             // 写文件失败
            DownloadSDKErrorCode_PARSER_CONTENT_FAILED = 704,         // 解析content-range失败
            DownloadSDKErrorCode_TOTAL_SIZE_NOT_SAME = 705,           // 连续的两次返回的文件的总大小不一致
            DownloadSDKErrorCode_RANGE_NOT_MATCH = 706,               // 起始位置和content-range的范围不匹配
            DownloadSDKErrorCode_SET_RANGE_FAILED = 707,              // 设置range的值失败
            DownloadSDKErrorCode_URL_HOOK = 708,                      // url被篡改，如被运营商劫持
            DownloadSDKErrorCode_REDIRECT_TOO_MANY_TIMES = 709,       // 重定向次数超过上限，可能是连接超时

            DownloadSDKErrorCode_RESPONSE_IS_NULL = 701,     //　网络请求响应为空

            DownloadSDKErrorCode_WRITE_FILE_NO_ENOUGH_SPACE = 710,    // 存储空间不足

            DownloadSDKErrorCode_WRITE_FILE_SDCARD_EXCEPTION = 711,   // sd卡插拔异常，强烈建议： url对应的文件不存在时，判断是否存储卡对所选目录不可写或未挂载

            DownloadSDKErrorCode_SPACE_NOT_ENOUGH = 730,                // 存储空间不足
            DownloadSDKErrorCode_URL_EMPTY = 731,                       // url为空
            DownloadSDKErrorCode_CLIENT_PROTOCOL_EXCEPTION = 732,       // ClientProtocol异常
        }

        /// <summary>
        /// Values come from the native install check: 0 means installed, 1 means not installed, 2
        /// means an older version is installed.
        /// </summary>
        private enum TMYYBInstallState
        {
            LOWWER_VERSION_INSTALLED = 2,
            UN_INSTALLED = 1,
            ALREADY_INSTALLED = 0,
        }
        // the progress of downloding schedule.
        public delegate void ShowDownloadProgressDelegate(uint numerator, uint denominator, string pkgName);

        /// <summary>
        /// The negative values are passed as errCode to UpdateErrorHandlerDelegate. 0 means a
        /// normal exit.
        /// </summary>
        public enum UpdateErrorCode
        {
            NormalExit = 0,                         // 正常
            UnpackMsgError = -3,                     // 解包失败
            DownloadError = -4,                     // 下载失败
            UnzipError = -6,                        // 解压失败
        }

        public bool ForceAppUpdate { set; get; }

        /// <summary>
        /// msg is passed by ref so the handler can replace the text before it is shown.
        /// </summary>
        public delegate void UpdateErrorHandlerDelegate(ref string msg, int errCode);
        public delegate void NotifyUpdateDelegate();

        /// <summary>
        /// Receives a label plus the bytes done and the total bytes.
        /// </summary>
        public delegate void DownloadProgress(string content, uint bytesDownloaded, uint totalBytes);

        public bool ForceResUpdate { set; get; }

        public bool UseExternalData { private set; get; }

        /// <summary>
        /// 客户端初始化，特别是外部资源中没有本地和嵌入式的版本号信息，
        /// 这就是为什么没有像Win那样在游戏初始化后马上检测版本更新
        /// </summary>
        public void Initialize()
        {
        }

        /// <summary>
        /// 客户端析构
        /// </summary>
        public void Uninitialize()
        {
        }

        private void LoadVersionFromFile()
        {
        }

        public delegate void VersionServerConnected(bool success);

        public void OnVersionSvrConnectFailed()
        {
        }

        public void ConnectVersionServer(VersionServerConnected connectedDelg)
        {
        }

        protected void NetStateMonitor(NetworkState eCurState, NetworkState eOldState)
        {
        }

        public delegate void VersionUpdateCompleted();

        public void StartUpdate(VersionUpdateCompleted loadAllCompletedDeleg, UpdateErrorHandlerDelegate retryDelegate, DownloadProgress showProgressDelegate)
        {
        }

        /// <summary>
        /// 返回CSMsgResult消息结果
        /// </summary>
        /// <param name="result">处理结果</param>
        /// <param name="msg">需要处理的消息体</param>
        private void CusMsgCallback(CSMsgResult result, CusPkg msg)
        {
        }

        /// <summary>
        /// 处理version update消息
        /// </summary>
        /// <param name="result">连接响应</param>
        /// <param name="msg"></param>
        private void HandleMsgVersionUpdate(CSMsgResult result, CusPkg msg)
        {
        }

        /// <summary>
        /// 检测当前应用程序是否强制退出以应用商店中泰
        /// </summary>
        private void DoVersionUpdate()
        {
        }

        /// <summary>
        ///  Use the Native Implementation to Download the appication package
        /// </summary>
        private void OnClickNoticeDialog(string btnText)
        {
        }

        public void DoAppUpdateNow()
        {
        }

        private void ShowYYBDownloadDialog()
        {
        }

        /// <summary>
        /// call the MessageBox Method to prompt.
        /// </summary>
        private void YYBUpdateClickHandler(string btnName)
        {
        }

        private void DownloadYYBStateChangedEventHandler(string url, int state, int errorCode, string errorMsg)
        {
        }

        private void DownloadYYBProgressChangedEventHandler(string url, long receiveDataLen, long totalDataLen)
        {
        }

        // Download app state changed event. callback of the download progress.
        // Check current state: TMAssistantDownloadSDKTaskState
        private void DownloadAppStateChangedEventHandler(int state, int errorCode, string errorMsg)
        {
        }

        private void DownloadAppProcessChangedEventHandler(long receiveDataLen, long totalDataLen)
        {
        }

        /// <summary>
        /// cancel the sdk download
        /// </summary>
        private void DoCancelAppUpdate()
        {
        }

        /// <summary>
        /// execute the command of retry download.
        /// </summary>
        /// <param name="errorMsg"></param>
        /// <param name="errorCode"></param>
        private void TerminateUpdate(string errorMsg, int errorCode)
        {
        }

        private void PromoteUpdateErrorDialog(UpdateErrorCode errorCode)
        {
        }

        private void OnClickUpdateErrorDialog(string btnText)
        {
        }

        /// <summary>
        /// 异步下载文件
        /// </summary>
        /// <param name="o"></param>
        private void LoadCompletedDelegate(object o)
        {
        }

        /// <summary>
        /// zip package could be downloaded from the package. unzip it.
        /// </summary>
        /// <param name="downloadPath">unzip</param>
        /// <param name="zipStream"></param>
        /// <param name="resVersionNum"></param>
        private void UnZipFile(string downloadPath, Stream zipStream, string resVersionNum)
        {
        }

        /// <summary>
        /// 停止下载操作
        /// </summary>
        public void StopUpdate()
        {
        }

        /// <summary>
        ///  Compute the all versions of package from the current version to the lastest version.
        /// </summary>
        public void ComputeAchieveHash()
        {
        }

        /// <summary>
        /// 重载resetstaticmember方法
        /// </summary>
        private void OnResetStaticMember()
        {
        }


        /// <summary>
        /// Order follows the flow: no update, updating, then the two restart steps and the
        /// restarted state.
        /// </summary>
        public enum UpdateState
        {
            NoUpdate,
            Updating,
            RestartStep1,
            RestartStep1Complete,
            Restarted,
            ClickYYBToUpdate
        }

        /// <summary>
        /// These integers must match the states the self-update SDK reports.
        /// </summary>
        private enum TMSelfUpdateSDKTaskState
        {
            SelfUpdateSDKTaskState_SUCCESS = 0,
            SelfUpdateSDKTaskState_DOWNLOADING = 1,
            SelfUpdateSDKTaskState_FAILURE = 2
        }

        private enum TMSelfUpdateSDKUpdateInfo
        {
            STATUS_OK = 0,
            STATUS_CHECKUPDATE_FAILURE = 1,
            STATUS_CHECKUPDATE_RESPONSE_IS_NULL = 2
        }
    }
}
