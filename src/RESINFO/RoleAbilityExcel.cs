/*
 * Reads role ability rows: each row has an ID, name, level, function type, kill score, a fixed
 * list of int parameters, three strings, and a fixed list of attributes, each attribute being a
 * name and a parameter string. The row's construct creates the attribute entries, which load reads
 * last, after the icon. Every size comes from an ItemRoleAbilityExcel constant, so changing one
 * changes the buffers or entry counts a row uses.
 */
using ResCSharpData;
using Common.ExcelConfig;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 开启/关闭技能属性
    /// </summary>
    public class RoleAbilityArrtibute : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte[] szName = new byte[ItemRoleAbilityExcel.ROLE_ATTRIBUTE_NAME_LEN];
        /// <summary>
        /// Both strings are read into buffers sized by the two ROLE_ATTRIBUTE constants; the
        /// parameter stays a string here.
        /// </summary>
        public byte[] szParam = new byte[ItemRoleAbilityExcel.ROLE_ATTRIBUTE_PARAM_LEN];

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readCString(this.szName);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szParam);
            return ret;
        }
    }

    public class ResRoleAbilityData : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);

        /// <summary>
        /// A byte, so ability IDs run 0 to 255.
        /// </summary>
        public byte bID;
        public byte[] szName = new byte[ItemRoleAbilityExcel.ROLE_ABILITY_NAME_LEN];
        public byte bLevel;
        public byte bFuncType;
        public int iSkillKillScore;
        /// <summary>
        /// ROLE_ABILITY_PARAM_NUM signed values, allocated with the object, so construct does not
        /// touch them.
        /// </summary>
        public int[] Param = new int[ItemRoleAbilityExcel.ROLE_ABILITY_PARAM_NUM];
        public byte[] szDesc = new byte[ItemRoleAbilityExcel.ROLE_ABILITY_DESC_LEN];
        public byte[] szDisplay = new byte[ItemRoleAbilityExcel.ROLE_ABILITY_DISPLAY_LEN];
        public byte[] szIcon = new byte[ItemRoleAbilityExcel.ROLE_ABILITY_ICON_PATH_LEN]; //精灵在游戏内和卡牌界面显示的 绿色Icon
        public RoleAbilityArrtibute[] astArrtibute = new RoleAbilityArrtibute[ItemRoleAbilityExcel.ROLE_ABILITY_MAX_ARRIBUTE_NUM];

        public TdrError.ErrorType construct()
        {
            for (int i = 0; i < this.astArrtibute.Length; i++)
            {
                // RoleAbilityArrtibute.construct does nothing, so new instances are ready to load.
                this.astArrtibute[i] = new RoleAbilityArrtibute();
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szName);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bLevel);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bFuncType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iSkillKillScore);
            // Parameters are read right after the kill score and before the description.
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.Param.Length; i++)
            {
                ret = srcBuf.readInt32(ref this.Param[i]);
            }
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szDesc);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szDisplay);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szIcon);
            // Each attribute reads its name then its parameter; a failure in one ends the loop and
            // the load.
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.astArrtibute.Length; i++)
            {
                ret = this.astArrtibute[i].load(ref srcBuf, cutVer);
            }
            return ret;
        }
    }
}
