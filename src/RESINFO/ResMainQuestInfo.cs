/*
 * Reads one main quest row: sequence ID, name, block flag, texts, guide IDs, dialog and button
 * settings, auto-deliver flag, then a finish condition and two awards. Construct creates the
 * condition and both award objects, which load fills last and in that order. Each read runs only
 * if all earlier ones succeeded, and the first error is returned.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 主线任务对应资源数据(行数据)
    /// </summary>
    public class ResMainQuestInfo : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        /// <summary>
        /// A ushort, so sequence IDs run 0 to 65535.
        /// </summary>
        public ushort wSeqID;                   //任务序列ID，方便后续交互数据结构压缩
        public byte[] szQuestName = new byte[64];
        public byte bGuestClose;               //是否屏蔽该任务
        public byte[] szQuestDesc = new byte[256];
        public byte[] szRuleDesc = new byte[64];
        /// <summary>
        /// Guide IDs are single bytes, so each is limited to 0 to 255.
        /// </summary>
        public byte bStartGuideID;
        public byte bEndGuideID;
        public byte bOpenDialogOnGet;     //获取任务后显示Dialog
        public uint dwGetDialogGotoBtnAction;      //获取后跳转
        public uint dwMainGotoBtnAction;	         //主界面按钮跳转标识        
        public byte bIsAutoDeliver;           //领取即达成          
        public ResCond stFinishCond;            //完成条件
        /// <summary>
        /// Exactly two awards are read per row; both slots must be present in the data.
        /// </summary>
        public ResAward[] astAward = new ResAward[2];            //完成奖励        

        public TdrError.ErrorType construct()
        {
            this.stFinishCond = new ResCond();
            // ResAward's own construct is not called here; each slot gets only new ResAward().
            for (int i = 0; i < this.astAward.Length; i++)
            {
                this.astAward[i] = new ResAward();
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt16(ref this.wSeqID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szQuestName);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bGuestClose);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szQuestDesc);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szRuleDesc);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bStartGuideID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bEndGuideID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bOpenDialogOnGet);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwGetDialogGotoBtnAction);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwMainGotoBtnAction);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bIsAutoDeliver);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = this.stFinishCond.load(ref srcBuf, cutVer);
            // Reads award 0 then award 1; if award 0 fails, award 1 is not read and keeps its
            // prior state.
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.astAward.Length; i++)
            {
                ret = this.astAward[i].load(ref srcBuf, cutVer);
            }
            return ret;
        }
    }
}
