/*
 * Reads one role punch animation row: role ID, three attack setting bytes, score, combo and sound
 * values, then five 64-byte strings for animation and effect names. It is flat, so construct does
 * nothing, and load reads in declared order up to the first failed read, which it returns.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 精灵打击动画资源
    /// </summary>
    public class ResRolePunch : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwRoleId;
        /// <summary>
        /// Attack type, distance and evaluation are each one byte, 0 to 255.
        /// </summary>
        public byte bAttackType;        
        public byte bAttackDistance;
        public byte bEvaluate;
        public uint dwBaseScore;        
        /// <summary>
        /// Unsigned index read between the base score and the sound ID.
        /// </summary>
        public uint dwComboIndex;
        public uint dwEvaluateSound;
        public byte[] szRoleAnimation = new byte[64];
        public byte[] szHitEffect = new byte[64];
        public byte[] szTargetEffectNode = new byte[64];
        /// <summary>
        /// The two numbered effect names are separate fields, not an array.
        /// </summary>
        public byte[] szTargetEffect1 = new byte[64];        
        public byte[] szTargetEffect2 = new byte[64];        

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwRoleId);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bAttackType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bAttackDistance);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bEvaluate);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwBaseScore);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwComboIndex);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwEvaluateSound);
            // Five strings are read in a row into 64-byte buffers; a failure in one skips the
            // rest.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szRoleAnimation);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szHitEffect);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szTargetEffectNode);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szTargetEffect1);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szTargetEffect2);
            return ret;
        }
    }
}
