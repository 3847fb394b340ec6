/*
 * Loads prop rows from a TDR buffer. ResPropData reads its number and text columns in declared
 * order, then every function slot through ResPropFunction.load, and each read runs only while the
 * ones before it succeeded. construct must run before load, because the function slots start as
 * null. ResDiamondReviveData reads nothing from the buffer.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// One function of a prop: its PropFuncType and its parameter text.
    /// </summary>
    public class ResPropFunction : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bTyps;
        /// <summary>
        /// The buffer size is fixed at MAX_PROPFUNC_PARAMLEN. readCString receives the array by
        /// value, so it writes into this array and cannot swap in another.
        /// </summary>
        public byte[] szParam = new byte[RESINFOMacros.MAX_PROPFUNC_PARAMLEN];

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bTyps);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szParam);
            return ret;
        }
    }

    /// <summary>
    /// One prop: its type (PropType), when it acts (EffectStage), its prices and up to
    /// MAX_PROPFUNC_NUM functions, of which iFunctionCount are used.
    /// </summary>
    public class ResPropData : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iID;
        /// <summary>
        /// szName, szIcon and szDesc are fixed-size arrays that readCString writes into, each sized
        /// by its RESINFOMacros length.
        /// </summary>
        public byte[] szName = new byte[RESINFOMacros.RES_MAX_NAME_LEN];
        public int iType;
        public byte[] szIcon = new byte[RESINFOMacros.RES_MAX_PATH_LEN];
        public byte bEffectStage;
        public byte bUseInitiative;
        public byte bCanBeReward;
        public byte bCanReAddWithMysteryBox;
        public int iActiveValue;
        public int iCoinNum;
        public int iDiamondNum;
        public byte bUIPos;
        public byte[] szDesc = new byte[RESINFOMacros.RES_MAX_DESC_LEN];
        /// <summary>
        /// Tells how many slots are in use. The array below always has MAX_PROPFUNC_NUM entries
        /// whatever this count is.
        /// </summary>
        public int iFunctionCount;
        /// <summary>
        /// Holds only null references until construct fills it.
        /// </summary>
        public ResPropFunction[] astFunction = new ResPropFunction[RESINFOMacros.MAX_PROPFUNC_NUM];

        public TdrError.ErrorType construct()
        {
            // Fills every slot. Without this, the load loop would throw a NullReferenceException
            // at the first slot.
            for (int i = 0; i < this.astFunction.Length; i++)
            {
                this.astFunction[i] = new ResPropFunction();
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readInt32(ref this.iID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szName);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szIcon);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bEffectStage);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bUseInitiative);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bCanBeReward);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bCanReAddWithMysteryBox);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iActiveValue);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iCoinNum);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iDiamondNum);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bUIPos);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szDesc);
            // The count is stored but does not bound the loop that follows. For example, with
            // iFunctionCount 1 and MAX_PROPFUNC_NUM 3, three function records are still read from
            // the buffer.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iFunctionCount);
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.astFunction.Length; i++)
            {
                // srcBuf is passed by ref, so each function picks up reading where the one before
                // it stopped.
                ret = this.astFunction[i].load(ref srcBuf, cutVer);
            }
            return ret;
        }
    }

    /// <summary>
    /// The diamond revive's settings; the table has no columns that the client reads yet.
    /// </summary>
    public class ResDiamondReviveData : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Takes no bytes from the buffer and always reports success.
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
    }
}
