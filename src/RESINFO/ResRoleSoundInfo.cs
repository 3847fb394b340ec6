using ResCSharpData;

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
        /// Only the outer array is allocated; every inner byte[] is null until assigned.
        /// </summary>
        public byte[][] aszSoundDatas = new byte[SharedGamedef.ROLESOUND_MAX_NUM][];
        public byte[] szTempSoundPath = new byte[100];
        public int iTempWeight;
        public int iPlayMode;
        public uint dwAudioId;
    }
}
