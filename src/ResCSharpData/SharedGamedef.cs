using RESINFO;

namespace ResCSharpData
{
    /// <summary>
    /// Role, role sound and achievement limits shared by the role and achievement tables.
    /// </summary>
    public class SharedGamedef
    {
        public const int ROLE_NAME_LEN = RESINFOMacros.RES_MAX_NAME_LEN;
        public const int ROLE_ICON_PATH_LEN = RESINFOMacros.RES_MAX_PATH_LEN;
        public const int ROLE_COND_NUM = RESINFOMacros.RES_MAX_ROLE_UNLOCK_CONDI_NUM;
        public const int ROLE_SOUND_PATH_LEN = RESINFOMacros.RES_MAX_PATH_LEN;
        public const int ROLESOUND_MAX_NUM = RESINFOMacros.RES_ROLESOUNDRANDOM_MAX_NUM;
        public const int ACHIEVEMENT_CHAIN_MAX_NUM = RESINFOMacros.RES_ACHIEVELEVEL_MAX_NUM;
    }
}
