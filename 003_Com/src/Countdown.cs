/*
 * Tracks a count that regains one point every secToUp seconds, up to maxCount, measuring time from
 * lastUpdateTime against ServerTimerTool.mgTimeNow. The constructor and ResetData take server time
 * in Java form and convert it through Java2CSTime. RefheshSurplusTime credits whole elapsed
 * intervals and returns the seconds left until the next point, or 0 when full. Reading or writing
 * curCount runs that refresh first.
 */
using System;

public class Countdown
{
    // 下次刷新时间
    public double secToUp;
    // 尝试次数
    int _curCount;
    // 最大尝试次数
    public int maxCount;
    // 当前点唤醒时间
    public DateTime lastUpdateTime;

    //@param secToUp 秒数
    public Countdown(double secToUp, long curTime, int _maxCount, int _curCount)
    {
        //刷新时间
        this.secToUp = secToUp;
        //最大
        this.maxCount = _maxCount;
        //当前
        this._curCount = _curCount;
        //刷新时间
        lastUpdateTime = ServerTimerTool.Java2CSTime(curTime);
    }

    // 重设值
    public void ResetData(double secToUp, double curTime, int maxCount, int curCount)
    {
        //刷新时间
        this.secToUp = secToUp;
        //最大
        this.maxCount = maxCount;
        //当前
        this._curCount = curCount;
        //刷新时间
        lastUpdateTime = ServerTimerTool.Java2CSTime((long)curTime);
    }

    // 刷新剩余时间
    // @return == 0需要发送请求, >0下次刷新剩余时间
    public double RefheshSurplusTime(out int addCount)
    {
        //满了不用刷新
        if (_curCount >= maxCount)
        {
            addCount = 0;
            // 0 means the count is full, not that a point is due.
            return 0;
        }
        // Elapsed milliseconds come from the tick difference and are then turned into seconds.
        long deltaTick = (ServerTimerTool.mgTimeNow.Ticks - lastUpdateTime.Ticks) / TimeSpan.TicksPerMillisecond;
        double deltaSec = deltaTick * 1.0d / 1000d;

        if (deltaSec >= secToUp)
        {
            // Example: secToUp 60, deltaSec 150, count 2, max 5 gives addCount 2 and count 4.
            // lastUpdateTime moves 120s, so the 30s of partial progress carries over, and the
            // method returns 180-150=30.
            addCount = (int)(deltaSec / secToUp);
            if (_curCount + addCount >= maxCount)
            {
                // Capped case: count 4, max 5, addCount 2 becomes 1 and the count becomes 5.
                // lastUpdateTime is left alone because the timer restarts when the count drops
                // below max.
                addCount = maxCount - _curCount;
                _curCount = maxCount;
                return 0;
            }
            else
            {
                _curCount += addCount;
                lastUpdateTime = lastUpdateTime.AddSeconds(secToUp * addCount);
                return (secToUp * (addCount + 1)) - deltaSec;
            }
        }
        addCount = 0;
        // Still inside the first interval: secToUp 60 and deltaSec 45 return 15.
        return secToUp - deltaSec;
    }

    public int curCount
    {
        get
        {
            int addcout;
            RefheshSurplusTime(out addcout);
            return _curCount;
        }

        set
        {
            int addcout;
            RefheshSurplusTime(out addcout);
            if (value < maxCount)
            {
                // Spending from a full count restarts the timer from now; otherwise the progress
                // made so far is kept.
                if (_curCount >= maxCount)
                {
                    lastUpdateTime = ServerTimerTool.mgTimeNow;
                }
            }
            _curCount = value;
        }
    }

    // 重设CurCount和MaxCount
    public void ResetCurrentAndMax(int curCount, int maxCount)
    {
        if (curCount < maxCount)
        {
            // The maxCount here is the parameter, so fullness is judged against the new maximum.
            // Unlike the setter, it runs no refresh first.
            if (_curCount >= maxCount)
            {
                lastUpdateTime = ServerTimerTool.mgTimeNow;
            }
        }
        _curCount = curCount;
        this.maxCount = maxCount;
    }
}
