/*
 * Covers three static tools that keep process-wide state: ServerTimerTool's corrected clock,
 * Countdown's regeneration of units from a last-update timestamp, and DataMessageTool's handler
 * registry. The engine collection keeps these tests from running in parallel with others that
 * touch the same statics.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace H1.Tests
{
    [Collection("engine")]
    public class TimeAndMessageTests
    {
        /// <summary>
        /// Ticks since the Unix epoch, divided by 10000 ticks per millisecond, give UTC
        /// milliseconds since 1970, the form the server timestamps take.
        /// </summary>
        static long JavaNow() { return (DateTime.UtcNow.Ticks - 621355968000000000L) / 10000; }

        [Fact]
        public void ServerTimestampCorrectsLocalTime()
        {
            ServerTimerTool.CorrectTime(JavaNow() + 3600 * 1000L);
            double ahead = (ServerTimerTool.mgTimeNow - DateTime.Now).TotalSeconds;
            // The clock is put back before asserting, so a failure cannot leave the corrected time
            // an hour ahead for later tests; the range allows a second of drift.
            ServerTimerTool.CorrectTime(JavaNow());
            Assert.InRange(ahead, 3599, 3601);
        }

        [Fact]
        public void CountdownRegeneratesUnitsForTheTimeThatPassed()
        {
            ServerTimerTool.CorrectTime(JavaNow());
            // Java2CSTime reads server timestamps as UTC+8; mgTimeNow is local time.
            long localOffsetMs = (long)(DateTime.Now - DateTime.UtcNow).TotalMilliseconds;
            // Worked: 750 s ago with a 300 s step is two whole steps plus 150 s, so the test
            // expects two units added, about 150 s left, and the count going from 1 to 3.
            long lastUpdate = JavaNow() - 750 * 1000L - 8 * 3600 * 1000L + localOffsetMs;
            Countdown countdown = new Countdown(300, lastUpdate, 5, 1);
            int added;
            double left = countdown.RefheshSurplusTime(out added);
            Assert.Equal(2, added);
            Assert.InRange(left, 149, 151);
            Assert.Equal(3, countdown.curCount);

            Countdown nearlyFull = new Countdown(300, lastUpdate, 2, 1);
            // With 2 in place of 5, only one unit is added before the count stops, and 0 s are
            // left.
            Assert.Equal(0, nearlyFull.RefheshSurplusTime(out added));
            Assert.Equal(1, added);
        }

        [Fact]
        public void MessagesReachEveryHandlerUntilTheyAreCleaned()
        {
            List<object> got = new List<object>();
            DataMessageTool.CleanAllHandler();
            DataMessageTool.AddHandler(DataMessage.TAG_CHANGE, m => got.Add("a" + m));
            DataMessageTool.AddHandler(DataMessage.TAG_CHANGE, m => got.Add("b" + m));
            DataMessageTool.AddMessage(DataMessage.TAG_CHANGE, 4);
            // No handler is registered for BATTLE_OVER, so it adds nothing; the assertions follow
            // without pumping frames, so delivery happens inside AddMessage.
            DataMessageTool.AddMessage(DataMessage.BATTLE_OVER, 1);
            DataMessageTool.CleanAllHandler();
            DataMessageTool.AddMessage(DataMessage.TAG_CHANGE, 5);
            Assert.Equal(new object[] { "a4", "b4" }, got);
        }
    }
}
