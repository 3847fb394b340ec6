/*
 * Reads the growth-treasure definitions: a treasure row with its skill ID list, a skill row that
 * embeds a fixed set of function entries, and the function entry itself. A skill's construct fills
 * astFunction with fresh entries, and its load then loads each one in index order from the same
 * buffer, between the name and the description strings. Every load returns the first error it
 * meets and reads nothing after it. Counts and string capacities come from constants on other
 * classes, so changing one changes how many values or how large a buffer a row uses.
 */
using ResCSharpData;
using Common.ExcelConfig;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 成长宝物技能额外信息
    /// </summary>
    public class ResPreciousSkillFunction : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iType;
        public int iParam1;
        public int iParam2;
        /// <summary>
        /// Both string parameters share TableItemPreciousSkill.PRECIOUS_SKILL_PARAM_LEN as their
        /// capacity.
        /// </summary>
        public byte[] szParam3 = new byte[TableItemPreciousSkill.PRECIOUS_SKILL_PARAM_LEN];
        public byte[] szParam4 = new byte[TableItemPreciousSkill.PRECIOUS_SKILL_PARAM_LEN];

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readInt32(ref this.iType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iParam1);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iParam2);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szParam3);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szParam4);
            return ret;
        }
    }

    /// <summary>
    /// 成长宝物技能信息
    /// </summary>
    public class ResPreciousSkillInfo : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwID;        
        public uint dwLevel;
        /// <summary>
        /// The skill's strings are read into arrays preallocated at sizes taken from
        /// TableItemPreciousSkill constants.
        /// </summary>
        public byte[] szName = new byte[TableItemPreciousSkill.PRECIOUS_SKILL_NAME_LEN];
        /// <summary>
        /// Elements are null until construct fills them; load calls load on each one, so it depends
        /// on construct having run.
        /// </summary>
        public ResPreciousSkillFunction[] astFunction = new ResPreciousSkillFunction[TableItemPreciousSkill.FUNCTION_NUM];
        public byte[] szDescription = new byte[TableItemPreciousSkill.PRECIOUS_SKILL_DESC_LEN];
        public byte[] szEffect = new byte[TableItemPreciousSkill.PRECIOUS_SKILL_EFFECT_LEN];
        public byte[] szIcon = new byte[TableItemPreciousSkill.PRECIOUS_SKILL_ICON_PATH_LEN];

        public TdrError.ErrorType construct()
        {
            // ResPreciousSkillFunction.construct does nothing, so it is not called; a bare new
            // instance is ready to load.
            for (int i = 0; i < this.astFunction.Length; i++)
            {
                this.astFunction[i] = new ResPreciousSkillFunction();
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwLevel);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szName);
            // Reads exactly astFunction.Length entries back to back and ends early on error. Had
            // the array three entries and entry 1 failed, i would stop at 1, entry 2 would keep
            // its old values and the three strings after the loop would be skipped.
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.astFunction.Length; i++)
            {
                ret = this.astFunction[i].load(ref srcBuf, cutVer);
            }
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szDescription);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szEffect);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szIcon);
            return ret;
        }
    }

    /// <summary>
    /// 成长宝物信息
    /// </summary>
    public class ResPreciousInfo : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwID;
        public byte[] szName = new byte[TableItemPrecious.PRECIOUS_NAME_LEN];
        public int iGrade;
        public int iRarity;
        public uint dwSortWeight;
        /// <summary>
        /// Holds PreciousInfo.PRECIOUS_SKILL_NUM IDs read one after another; unlike astFunction
        /// these are plain values, so construct need not allocate anything.
        /// </summary>
        public uint[] SkillIDs = new uint[PreciousInfo.PRECIOUS_SKILL_NUM];
        /// <summary>
        /// Stored as read; load does not check it against the listed values.
        /// </summary>
        public int iOnsetPathway; //激活方式：0，无法激活；1，初次获得；2，杂鱼升星；3，杂鱼升级
        public int iRecoverType; //级别回退材料:0，杂鱼材料；1，通用材料
        public uint dwRecoverGrade; //级别回退材料对应的级别
        public byte[] szIcon = new byte[TableItemPrecious.PRECIOUS_ICON_PATH_LEN];
        public byte[] szModel = new byte[TableItemPrecious.PRECIOUS_MODEL_PATH_LEN];
        public byte[] szDescription = new byte[TableItemPrecious.PRECIOUS_DESC_LEN];        
        public byte[] szWorldviewDesc = new byte[TableItemPrecious.PRECIOUS_WORLDVIEWDESC_LEN];        

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szName);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iGrade);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iRarity);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwSortWeight);
            // The loop checks ret before each read, so the first failed ID read ends the loop, and
            // the same ret makes every later guard skip its read.
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.SkillIDs.Length; i++)
            {
                ret = srcBuf.readUInt32(ref this.SkillIDs[i]);
            }
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iOnsetPathway);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iRecoverType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwRecoverGrade);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szIcon);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szModel);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szDescription);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szWorldviewDesc);
            return ret;
        }
    }
}
