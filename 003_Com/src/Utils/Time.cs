/*
 * GetTime returns milliseconds since 1970-01-01 from the current UTC time.
 */
namespace Utils
{
public class Time
{
public Time()
{
}
public static long GetTime()
{
return (System.DateTime.UtcNow.Ticks - new System.DateTime(1970, 1, 1).Ticks) / System.TimeSpan.TicksPerMillisecond;
}
}
}
