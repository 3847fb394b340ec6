/*
 * Two egg odds row types with the same layout: a signed 32-bit type, then an unsigned 32-bit pet
 * ID and an unsigned 32-bit weight, read in that order. They differ only in which enum InType
 * holds. Each load stops at the first failed read and returns that error.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// The weight of one pet in one egg; InType is a PetEggType.
    /// </summary>
    public class ResPetEggOdds : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int InType;
        public uint dwPetID;
        /// <summary>
        /// Unsigned, so a weight is never negative. A weight of 0 still loads without error.
        /// </summary>
        public uint DwGetWeight;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Read as signed, because InType is an int that holds an enum value.
            TdrError.ErrorType ret = srcBuf.readInt32(ref this.InType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwPetID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.DwGetWeight);
            return ret;
        }
    }

    /// <summary>
    /// The weight of one pet among an egg's rewards; InType is a PetOutputType.
    /// </summary>
    public class ResPetEggOddsReward : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int InType;
        public uint dwPetID;
        public uint DwGetWeight;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Same read order as ResPetEggOdds.load, so both rows take the same bytes from the
            // buffer.
            TdrError.ErrorType ret = srcBuf.readInt32(ref this.InType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwPetID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.DwGetWeight);
            return ret;
        }
    }
}
