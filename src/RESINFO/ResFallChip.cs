/*
 * Reads a fallen chip row as two bytes, pet ID and count, in that order. Each value is limited to
 * 0 through 255, and a failed first read skips the second.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 闯关星级掉落的精灵碎片：精灵ID与碎片数量
    /// </summary>
    public class ResFallChip : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte bPetID;
        public byte bNum;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bPetID);
            // Runs only when the pet ID was read without error; otherwise the first error is
            // returned.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bNum);
            return ret;
        }
    }
}
