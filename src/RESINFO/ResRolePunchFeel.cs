/*
 * Reads one role punch feel row: role ID, five punch times, four float settings, then five combo
 * animation names. Construct allocates the five 64-byte name buffers that load fills last. Reads
 * go in declared order and stop at the first failure.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 精灵打击手感资源
    /// </summary>
    public class ResRolePunchFeel : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwRoleId;
        /// <summary>
        /// Plain float slots allocated with the object, so unlike the names they need no construct
        /// step.
        /// </summary>
        public float[] PunchTime = new float[5];        
        public float fBreakTime;        
        public float fPerfectDist;        
        public float fGreatDist;        
        public float fComboTime;        
        /// <summary>
        /// Outer length five; the inner buffers are null until construct runs.
        /// </summary>
        public byte[][] aszComboAnimation = new byte[5][];

        public TdrError.ErrorType construct()
        {
            for (int i = 0; i < this.aszComboAnimation.Length; i++)
            {
                this.aszComboAnimation[i] = new byte[64];
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwRoleId);
            // If punch time 3 failed, slot 4 and every later field would be skipped.
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.PunchTime.Length; i++)
            {
                ret = srcBuf.readFloat(ref this.PunchTime[i]);
            }
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readFloat(ref this.fBreakTime);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readFloat(ref this.fPerfectDist);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readFloat(ref this.fGreatDist);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readFloat(ref this.fComboTime);
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.aszComboAnimation.Length; i++)
            {
                ret = srcBuf.readCString(this.aszComboAnimation[i]);
            }
            return ret;
        }
    }
}
