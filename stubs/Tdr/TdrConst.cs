// Stand-in for the TDR serialisation runtime (tsf4g_tdr_csharp): shared constants.
namespace tsf4g_tdr_csharp
{
    public class TdrConst
    {
        public static readonly byte[] EMPTY_BYTE_ARRAY = new byte[0];
    }
}
