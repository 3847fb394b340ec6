/*
 * Reads activity entity swap rows: which entity is replaced, by what, during which time window,
 * under what count limits and rates, plus a fixed table of eight level-section weights. The
 * section weight type is a pair of uints, and the row's construct creates all eight before load
 * fills them in order after the default rate. Times are read as strings and not parsed. A failed
 * read ends the load and its error is returned.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// Pairs a level section ID with the entity rate used there; carries no nested objects.
    /// </summary>
    public class ResLevelActivityEntityRate : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);
        
        public uint dwLevelSectionID;   //关卡区间ID
        public uint dwEntityRate;    //实体生成权重

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwLevelSectionID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwEntityRate);
            return ret;
        }
    }


    /// <summary>
    /// Activity实体-行
    /// </summary>
    public class ResActivityEntityInfo : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iIndex;		// 序号
        public int iID;
        public uint dwToChangeEntityID;  //被置换对象
        public uint dwActivityEntityID; //目标置换物
        /// <summary>
        /// Kept as raw bytes; nothing in this class converts it to a time value.
        /// </summary>
        public byte[] szStartTime = new byte[32]; // 活动开始时间
        public byte[] szEndTime = new byte[32];  // 活动结束时间
        public uint dwLevelEntityNumLimit; //局内实体总数量限制
        public uint dwEntityBaseTotalNum; //实体基础总生成数量
        public uint dwEntityChangeTotalNum;   //单个实体总置换量限制
        public uint dwEntityBaseStartRate;   //基础概率生成起始点（总值万份之）
        public uint dwLevelSectionDefaltRate; //关卡区间默认置换率
        /// <summary>
        /// Fixed at eight entries; load always reads all eight, so every row carries eight section
        /// and weight pairs.
        /// </summary>
        public ResLevelActivityEntityRate[] astLevelSectionRate = new ResLevelActivityEntityRate[8]; //关卡区间权重集

        public TdrError.ErrorType construct()
        {
            for (int i = 0; i < this.astLevelSectionRate.Length; i++)
            {
                // ResLevelActivityEntityRate.construct does nothing, so new instances are enough.
                this.astLevelSectionRate[i] = new ResLevelActivityEntityRate();
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readInt32(ref this.iIndex);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwToChangeEntityID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwActivityEntityID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szStartTime);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szEndTime);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwLevelEntityNumLimit);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwEntityBaseTotalNum);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwEntityChangeTotalNum);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwEntityBaseStartRate);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwLevelSectionDefaltRate);
            // If section 5 failed, i would stop at 5, sections 6 and 7 would keep their prior
            // values and the error would be returned.
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.astLevelSectionRate.Length; i++)
            {
                ret = this.astLevelSectionRate[i].load(ref srcBuf, cutVer);
            }
            return ret;
        }
    }
}
