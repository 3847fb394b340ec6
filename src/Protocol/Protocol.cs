/*
 * Plain data classes that nest an evaluation record inside a request header, with no behaviour of
 * their own. DT_EXCACHE_INFO carries message, sequence and time fields plus one
 * DT_EXCACHE_EVAL_DATA, whose info object holds both a classical and a through-level variant.
 */
namespace Protocol
{
public class DT_EXCACHE_EVAL_CLASSICAL_INFO
{
public DT_EXCACHE_EVAL_RESULT_INFO stEvalResult;
public DT_EXCACHE_EVAL_ADDITION_INFO stAdditionInfo;
/// <summary>
/// BASEVERSION and CURRVERSION are both zero in every class here.
/// </summary>
public static readonly uint BASEVERSION = 0;
public static readonly uint CURRVERSION = 0;
}
public class DT_EXCACHE_EVAL_THROUGHLEVEL_RESULT
{
public uint dwFinalScore;
public uint dwFinalGold;
public uint dwFinalExp;
public byte bStarLevel;
public byte bKeyNum;
public ushort wPetChipCnt;
public static readonly uint BASEVERSION = 0;
public static readonly uint CURRVERSION = 0;
}
public class DT_EXCACHE_EVAL_THROUGHLEVEL_INFO
{
public DT_EXCACHE_EVAL_THROUGHLEVEL_RESULT stScoreInfo;
public DT_EXCACHE_EVAL_ADDITION_INFO stAdditionInfo;
public byte bFallObjectNum;
/// <summary>
/// Sits beside the byte count bFallObjectNum; nothing here ties that count to the array length.
/// </summary>
public DT_FALL_OBJECT[] astFallObject;
public static readonly uint BASEVERSION = 0;
public static readonly uint CURRVERSION = 0;
}
public class DT_EXCACHE_EVAL_INFO
{
public DT_EXCACHE_EVAL_CLASSICAL_INFO stEvalClassical;
public DT_EXCACHE_EVAL_THROUGHLEVEL_INFO stEvalThroughLevel;
public static readonly uint BASEVERSION = 0;
public static readonly uint CURRVERSION = 0;
}
public class DT_EXCACHE_EVAL_DATA
{
public byte bEvalType;
/// <summary>
/// Both variants live side by side; no shown code links bEvalType to which one is filled.
/// </summary>
public DT_EXCACHE_EVAL_INFO stEvalInfo;
public static readonly uint BASEVERSION = 0;
public static readonly uint CURRVERSION = 0;
}
public class DT_EXCACHE_INFO
{
public ushort wMsgID;
public ushort wCltSeqNo;
public uint dwReqTime;
/// <summary>
/// Stored as a count even though stEvalData is a single record, not an array.
/// </summary>
public byte bEvalDataCount;
public DT_EXCACHE_EVAL_DATA stEvalData;
public static readonly uint BASEVERSION = 0;
public static readonly uint CURRVERSION = 0;
}
}
