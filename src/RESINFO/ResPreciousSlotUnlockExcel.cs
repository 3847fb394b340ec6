using ResCSharpData;
using Common.ExcelConfig;

namespace RESINFO
{
    /// <summary>
    /// 成长宝物装备位解锁配置数据
    /// </summary>
    public class ResPreciousEquipSlotUnlock : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iSlotIndex;
        /// <summary>
        /// Values 0-2 are documented; 0 means no condition.
        /// </summary>
        public int iCondType;  //0,无，1,等级，2，通关
        public int iCondParam1;
        public int iCondParam2;
        public int iBuyPrice;  //购买价格
        public byte[] szCondDesc = new byte[TableSmallWorldSlot.SMALLWORLD_SLOT_DESC_LEN];
    }

    public class ResPreciousPackEnlargeData : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iOriginCapacity;
        public int iTargetCapacity;
        public int iMoneyType;
        public int iMoneyCount;
    }
}
