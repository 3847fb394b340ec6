  /*
   * Sends serial requests one at a time, in arrival order, through NetworkModule.RealSendCSMsg,
   * and holds the rest until the request in flight is answered or times out. _isWaitingMsg is the
   * gate: OnReceiveMsg and OnMsgTimeOut lift it and send the next request, while OnReLoginFinish
   * resends the request still in flight.
   */
  using Assets.Scripts.Framework.NetWorkModule;
  using Protocol;
  using System.Collections.Generic;

  public class CSMsgQueue
  {
    private Queue<MsgReport> msgReports;
    private bool _isWaitingMsg;

        public CSMsgQueue()
        {
            this.msgReports = new Queue<MsgReport>();
        }

        public void Initialize()
        {
            this.msgReports.Clear();
            this._isWaitingMsg = false;
        }

        public void Uninitialize()
        {
            this.Initialize();
        }

        public void AddMsgReport(CSCltPkg msg, uint receiveMsgID, CSMsgDelegate callback)
        {
            MsgReport item = new MsgReport();
            item.msg = msg;
            item.receiveMsgID = receiveMsgID;
            item.callback = callback;
            this.msgReports.Enqueue(item);
            this.SendFirstReport();
        }

        private void SendFirstReport()
        {
            if (!this._isWaitingMsg && (this.msgReports.Count > 0))
            {
                this._isWaitingMsg = true;
                MsgReport report = this.msgReports.Dequeue();
                // SerialFlag 1 makes RealSendCSMsg route the reply through its serial handler, and
                // makes Network keep the package for resending.
                report.msg.stHead.SerialFlag = 1;
                NetworkModule.Instance.RealSendCSMsg(report.msg, report.receiveMsgID, report.callback);
            }
        }

        public void OnReLoginFinish()
        {
            // Acts only while a request is in flight; otherwise there is nothing to resend.
            if (this._isWaitingMsg)
            {
                NetworkModule.Instance.ReSendMsgAfterDBErrorReLogin();
            }
        }

        public void OnMsgTimeOut(uint receiveMsgID)
        {
            if (this._isWaitingMsg)
            {
                this._isWaitingMsg = false;
                this.SendFirstReport();
            }
        }

        public void OnReceiveMsg(uint receiveMsgID)
        {
            if (this._isWaitingMsg)
            {
                this._isWaitingMsg = false;
                this.SendFirstReport();
            }
        }

        public class MsgReport
        {
            public CSCltPkg msg;
            public uint receiveMsgID;
            public CSMsgDelegate callback;
        }
  }
