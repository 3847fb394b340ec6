/*
 * Reads the quest control settings: a refresh diamond cost, a refresh time split into hour, minute
 * and second, and six daily refresh counts for different quest kinds. It is a flat record, so
 * construct does nothing and load reads the ten values in declared order, returning the first
 * error.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
      /// <summary>
      /// 任务控制数据
      /// </summary>
      public class ResQuestCtrlInfo : tsf4g_csharp_interface
      {
          static public readonly uint BASEVERSION = 0;
          static public readonly uint CURRVERSION = (BASEVERSION + 0);

          public uint dwQuesrRefreshMoneyCost;      //钻石刷新消费
          /// <summary>
          /// Hour, minute and second are three separate uints; nothing here checks them against 23
          /// or 59.
          /// </summary>
          public uint dwQuesrRefreshHour;           //刷新时间
          public uint dwQuesrRefreshMin; 
          public uint dwQuesrRefreshSec; 
          /// <summary>
          /// Each refresh count is a byte, so counts run 0 to 255.
          /// </summary>
          public byte bClassicalLevelDailyRefreshCnt;    //非精英关卡的每日刷新次数
          public byte bThroughLevelDailyRefreshCnt;      //精英关卡的每日刷新次数
          public byte bGrowDailyRefreshCnt;              //成长任务的刷新次数
          public byte bSnsDailyRefreshCnt;              //社交任务的每日刷新次数
          public byte bActivityDailyRefreshCnt;      //宣传活动达成任务每日刷新次数
          public byte bExtraEquipDailyRefreshCnt;      //额外成就每日刷新次数

          public TdrError.ErrorType construct()
          {
              return TdrError.ErrorType.TDR_NO_ERROR;
          }

          public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
          {
              // The first read has no guard; every later read runs only if the one before it
              // succeeded.
              TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwQuesrRefreshMoneyCost);
              if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwQuesrRefreshHour);
              if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwQuesrRefreshMin);
              if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwQuesrRefreshSec);
              // The six byte counts follow the four uints; their order must match the data
              // exactly.
              if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bClassicalLevelDailyRefreshCnt);
              if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bThroughLevelDailyRefreshCnt);
              if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bGrowDailyRefreshCnt);
              if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bSnsDailyRefreshCnt);
              if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bActivityDailyRefreshCnt);
              if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bExtraEquipDailyRefreshCnt);
              return ret;
          }
      }
}
