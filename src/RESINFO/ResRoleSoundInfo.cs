/*
 * Reads one role sound row: role ID, sound type, a fixed list of sound paths, a temporary path and
 * weight, a play mode and an audio ID. Construct gives each path slot a ROLE_SOUND_PATH_LEN
 * buffer, and load fills them in index order between the sound type and the temporary path.
 */
using ResCSharpData;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 角色声音资源
    /// </summary>
    public class ResRoleSoundInfo : tsf4g_csharp_interface
    {        
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        //角色声音
        public uint dwRoleID;
        public int iSoundType;
        /// <summary>
        /// ROLESOUND_MAX_NUM paths per row, each null until construct.
        /// </summary>
        public byte[][] aszSoundDatas = new byte[SharedGamedef.ROLESOUND_MAX_NUM][];
        /// <summary>
        /// A literal 100 bytes, unlike the list slots, which take their size from SharedGamedef.
        /// </summary>
        public byte[] szTempSoundPath = new byte[100];
        public int iTempWeight;
        public int iPlayMode;
        public uint dwAudioId;

        public TdrError.ErrorType construct()
        {
            for (int i = 0; i < this.aszSoundDatas.Length; i++)
            {
                this.aszSoundDatas[i] = new byte[SharedGamedef.ROLE_SOUND_PATH_LEN];
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwRoleID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iSoundType);
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.aszSoundDatas.Length; i++)
            {
                // A failed path read ends the loop and skips every field after it.
                ret = srcBuf.readCString(this.aszSoundDatas[i]);
            }
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szTempSoundPath);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iTempWeight);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iPlayMode);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwAudioId);
            return ret;
        }
    }
}
