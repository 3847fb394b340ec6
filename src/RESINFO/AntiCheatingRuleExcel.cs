using ResCSharpData;
using Common.ExcelConfig;

namespace RESINFO
{
    /// <summary>
    /// 避开反作弊，预定义计算因子数据
    /// </summary>
    //计算公式x(y) => z
    public class ResCalcFactorInfo : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iPileID;
        public uint dwAttrID;
        public byte bOperatorType;
        public int iModulus;
    }

    /// <summary>
    /// 反作弊、二级密码规则数据
    /// </summary>
    //x(y) => z为逻辑单位
    public class ResAntiCheatingRuleInfo : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwID;
        public byte bIsOn;
        public uint dwRuleID;
        public ResCalcFactorInfo stXFactor;
        public byte bOperatorType;
        public ResCalcFactorInfo stYFactor;
        public byte bComparisonType;
        public ResCalcFactorInfo stZFactor;
    }
}
