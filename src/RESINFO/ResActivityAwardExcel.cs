using ResCSharpData;

namespace RESINFO
{
    public class ResActivityAward : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public ResCond stAcceptCond;
        public ResAward stAward;
    }

    public class ResActivityAwardInfo : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public int iID;
        public byte bGetAwardType;
        public byte[] szMaxAwardDesc = new byte[32];
        public ResActivityAward[] astAwardItem = new ResActivityAward[5];
    }
}
