/*
 * Reads a single sound path into a buffer sized by SharedGamedef.ROLE_SOUND_PATH_LEN, returning
 * the string read's result directly.
 */
using ResCSharpData;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 精灵声音数据
    /// </summary>
    public class ResRoleSoundData : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte[] szSoundPath = new byte[SharedGamedef.ROLE_SOUND_PATH_LEN];

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // With only one field, the result of this read is the whole load result.
            TdrError.ErrorType ret = srcBuf.readCString(this.szSoundPath);
            return ret;
        }
    }
}
