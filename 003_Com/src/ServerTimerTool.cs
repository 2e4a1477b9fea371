using UnityEngine;
using System;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.Model;

public class ServerTimerTool {
    /// <summary>
    /// Ticks from 0001-01-01 to the Unix epoch of 1970-01-01.
    /// </summary>
    private const long JAVATIMEDIFF_2_CSHARPTIMEDIFF = 621355968000000000L;//基准时间----Ticks
    /// <summary>
    /// Eight hours in ticks: 8 × 3600 × 10,000,000.
    /// </summary>
    private const long JAVATIMEDIFF_2_EASTCEN = 288000000000l;//东八区----Ticks
    public ServerTimerTool()
    {
    }


    private static long diff = 0;
    /// <summary>
    /// 用服务器的 java 毫秒时间校正本地时间
    /// </summary>
    /// <param name="newTimer"></param>
    public static void CorrectTime(long newTimer)
    {

        // Milliseconds × 10,000 gives ticks. A server 1 s ahead of local UTC gives diff =
        // 10,000,000.
        diff = newTimer * TimeSpan.TicksPerMillisecond + JAVATIMEDIFF_2_CSHARPTIMEDIFF - DateTime.UtcNow.Ticks;
    }
    
    /// <summary>
    /// 1970-01-01, the start of the server's millisecond times.
    /// </summary>
    public static DateTime Get1970TimeZero
    {
        get { return new DateTime(JAVATIMEDIFF_2_CSHARPTIMEDIFF); }
    }

    /// <summary>
    /// 返回矫正后时间
    /// </summary>
    public static DateTime  mgTimeNow
    {
        // Applies the offset to local time, so the result is local wall time corrected by the
        // clock error.
        get{return new DateTime(System.DateTime.Now.Ticks + diff);}
    }

    /// <summary>
    /// 将Java 毫秒时间戳矫正后转时间
    /// </summary>
    /// <param name="_mstime"></param>
    /// <returns></returns>
    public static DateTime Java2CSTime(long _mstime)
    {
        // Always adds UTC+8, whatever the device time zone. diff is not applied.
        return new DateTime(_mstime * TimeSpan.TicksPerMillisecond + JAVATIMEDIFF_2_CSHARPTIMEDIFF + JAVATIMEDIFF_2_EASTCEN);
    }


}
