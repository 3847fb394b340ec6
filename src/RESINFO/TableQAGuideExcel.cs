/*
 * Reads two help rows, a question and answer pair of strings and a single link string, each into
 * buffers sized by QAGuideExcel constants, returning the first read error.
 */
using ResCSharpData;
using Common.ExcelConfig;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    public class ResQAInfo : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        /// <summary>
        /// Title and content sizes come from QA_TITLE_MAXLEN and QA_CONTENT_MAXLEN.
        /// </summary>
        public byte[] szTitle = new byte[QAGuideExcel.QA_TITLE_MAXLEN];
        public byte[] szContent = new byte[QAGuideExcel.QA_CONTENT_MAXLEN];

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readCString(this.szTitle);
            // Skipped if the title read fails.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szContent);
            return ret;
        }
    }

    public class ResQAUrl : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public byte[] szUrl = new byte[QAGuideExcel.QA_URL_MAXLEN];

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // With one field, this read's result is the whole load result.
            TdrError.ErrorType ret = srcBuf.readCString(this.szUrl);
            return ret;
        }
    }
}
