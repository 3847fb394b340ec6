/*
 * Reads achievement rows, each made of header fields, a fixed chain of level entries and three
 * trailing description strings. A level entry holds the finish threshold, award type and two award
 * parameters, a medal level and an icon path. The row's construct creates every chain entry and
 * its load reads them between the condition parameter and the progress text, so construct must
 * precede load. Reads stop at the first error, which is returned to the caller.
 */
using ResCSharpData;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 成就链条子结构对应资源数据
    /// </summary>
    public class ResAchieveLevelData : tsf4g_csharp_interface
    {        
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwFinishParam;
        public byte bAwardType;
        public uint dwAwardParam1;
        public uint dwAwardParam2;
        public int iMedalLevel;
        /// <summary>
        /// A 128-byte buffer allocated with the object; every string in this file uses a literal
        /// size of 128 rather than a shared constant.
        /// </summary>
        public byte[] szIcon = new byte[128];

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwFinishParam);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bAwardType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwAwardParam1);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwAwardParam2);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iMedalLevel);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szIcon);
            return ret;
        }
    }

    /// <summary>
    /// 成就对应资源数据(行数据)
    /// </summary>
    public class ResAchieveInfo : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        /// <summary>
        /// A byte, so achievement IDs range from 0 to 255.
        /// </summary>
        public byte bAchieveID;
        public byte[] szAchieveName = new byte[128]; //成就Quest名
        public byte bGuestClose;      //是否屏蔽成就        
        public byte bAchieveType;      //0,周常只进行一次；1,多次
        public byte bConditionType;     //Table文件
        public uint dwConditionCtrlParam;    //Table 文件
        /// <summary>
        /// Length is SharedGamedef.ACHIEVEMENT_CHAIN_MAX_NUM; all entries are read, so the data
        /// holds that many level entries per row.
        /// </summary>
        public ResAchieveLevelData[] astLevelDatas = new ResAchieveLevelData[SharedGamedef.ACHIEVEMENT_CHAIN_MAX_NUM];
        public byte[] szProgressDesc = new byte[128];   //进度：2/10
        public byte[] szConditionDesc = new byte[128];   //达成条件描述
        public byte[] szDesc = new byte[128];   //备注

        public TdrError.ErrorType construct()
        {
            // ResAchieveLevelData.construct does nothing, so only the instances are created.
            for (int i = 0; i < this.astLevelDatas.Length; i++)
            {
                this.astLevelDatas[i] = new ResAchieveLevelData();
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bAchieveID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szAchieveName);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bGuestClose);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bAchieveType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bConditionType);
            // Last header field before the chain; the chain starts right after it in the stream.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwConditionCtrlParam);
            // Each chain entry consumes the six fields of ResAchieveLevelData before the next one
            // begins.
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.astLevelDatas.Length; i++)
            {
                ret = this.astLevelDatas[i].load(ref srcBuf, cutVer);
            }
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szProgressDesc);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szConditionDesc);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szDesc);
            return ret;
        }
    }
}
