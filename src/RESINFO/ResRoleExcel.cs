/*
 * Reads role data: a per-level growth row, a small unlock condition type, and the role row itself,
 * which embeds a fixed array of unlock conditions. The role's construct fills that array and its
 * load reads the conditions between the two costs and the HP values, so construct must come first.
 * The role also offers CurrencyTxt, a localized price string built from its two costs on each
 * read. Every load stops at the first failed read and returns its error.
 */
using ResCSharpData;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    public class ResPlayerLevelUpData : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);

        /// <summary>
        /// A byte, so levels run 0 to 255.
        /// </summary>
        public byte bLevel;                //等级
        public uint dwExpToNextLevel;        //升级所需经验
        public uint dwAwardMoney;            //升级所得金币奖励
        public uint dwAwardDiamond;        //升级所得钻石奖励
        /// <summary>
        /// Read as an unsigned 32-bit number; nothing here scales or divides it.
        /// </summary>
        public uint dwScoreAddRate;        //不同等级获得分数倍率

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bLevel);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwExpToNextLevel);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwAwardMoney);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwAwardDiamond);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwScoreAddRate);
            return ret;
        }
    }

    public class RoleUnLockConditionData : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);

        /// <summary>
        /// A byte type code followed by two signed parameters; load stores them without checking
        /// them against each other.
        /// </summary>
        public byte bType;
        public int iParam1;
        public int iParam2;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bType);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iParam1);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iParam2);
            return ret;
        }
    }

    public class ResRole : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 0;
        public static readonly uint CURRVERSION = (BASEVERSION + 0);

        /// <summary>
        /// A byte ID, 0 to 255.
        /// </summary>
        public byte bID;
        /// <summary>
        /// Capacity comes from SharedGamedef.ROLE_NAME_LEN and is fixed at object creation.
        /// </summary>
        public byte[] szName = new byte[SharedGamedef.ROLE_NAME_LEN];
        public byte[] szIcon = new byte[SharedGamedef.ROLE_ICON_PATH_LEN];
        public byte bSex;
        public byte bInitRarity;
        public byte bSort;
        /// <summary>
        /// Unsigned treasure ID, read between bSort and bInitLevel.
        /// </summary>
        public uint dwPreciousID;
        public byte bInitLevel;
        public uint dwDiamondGetCost;
        public uint dwMoneyGetCost;
        /// <summary>
        /// Length is SharedGamedef.ROLE_COND_NUM; every row carries that many conditions in the
        /// data.
        /// </summary>
        public RoleUnLockConditionData[] astUnLockCondition = new RoleUnLockConditionData[SharedGamedef.ROLE_COND_NUM];
        /// <summary>
        /// HP and score values are ushorts, 0 to 65535, read in the order declared.
        /// </summary>
        public ushort wInitHp;
        public ushort wLevelUpHpUpgrade;        //每角色升级增加上限生命值
        public ushort wBaseScoreUpgrade;        //角色出生分数
        public ushort wLevelUpScoreUpgrade;        //角色升级分数
        public ushort wAttackScoreExtraAdd;        //攻击得分
        public ushort wLevelUpAttackScoreUpgrade;    //角色每升级攻击分数的提升

        /// <summary>
        /// The role's price as the role screen writes it: coins, then diamonds.
        /// </summary>
        public string CurrencyTxt
        {
            // Built anew on every get from the current costs, passing money before diamonds, the
            // reverse of the order load reads them.
            get { return Assets.Scripts.Common.TR.Value("RoleCurrency", this.dwMoneyGetCost, this.dwDiamondGetCost); }
        }

        public TdrError.ErrorType construct()
        {
            for (int i = 0; i < this.astUnLockCondition.Length; i++)
            {
                // RoleUnLockConditionData.construct does nothing, so new instances are ready to
                // load.
                this.astUnLockCondition[i] = new RoleUnLockConditionData();
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szName);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szIcon);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bSex);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bInitRarity);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bSort);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwPreciousID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bInitLevel);
            // The diamond cost is read before the money cost; swapping these two lines would swap
            // the prices without any error.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwDiamondGetCost);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwMoneyGetCost);
            // If condition 1 fails, i stops at 1, and the later conditions and all six HP and
            // score values are skipped.
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.astUnLockCondition.Length; i++)
            {
                ret = this.astUnLockCondition[i].load(ref srcBuf, cutVer);
            }
            // First read after the condition loop; the ret guard carries any loop failure forward.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt16(ref this.wInitHp);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt16(ref this.wLevelUpHpUpgrade);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt16(ref this.wBaseScoreUpgrade);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt16(ref this.wLevelUpScoreUpgrade);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt16(ref this.wAttackScoreExtraAdd);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt16(ref this.wLevelUpAttackScoreUpgrade);
            return ret;
        }
    }
}
