// Stand-in for the TDR serialisation runtime (tsf4g_tdr_csharp): the result codes that its reads and writes return.
namespace tsf4g_tdr_csharp
{
    public class TdrError
    {
        public enum ErrorType
        {
            TDR_NO_ERROR = 0,
            TDR_ERR_SHORT_BUF_FOR_WRITE = -1,
            TDR_ERR_SHORT_BUF_FOR_READ = -2,
        }
    }
}
