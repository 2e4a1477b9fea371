using System.Collections.Generic;
using Battle;
using Xunit;

namespace H1.Tests
{
    public class BattleTests
    {
        [Fact]
        public void DelayedEventsRunInDueOrderAndAPausedOneWaitsForItsResume()
        {
            EventDelayManger events = new EventDelayManger();
            List<string> ran = new List<string>();
            events.CreateEvent(() => ran.Add("b"), 0.2f);
            events.CreateEvent(() => ran.Add("a"), 0.1f);
            EventDelayManger.EventDelay paused = events.CreateEvent(() => ran.Add("p"), 0.1f);
            EventDelayManger.EventDelay deleted = events.CreateEvent(() => ran.Add("d"), 0.1f);
            events.Pause(paused);
            events.Delete(deleted);

            events.OrderedUpdate(0.3f);
            Assert.Equal(new[] { "a", "b" }, ran);
            Assert.Equal(0.1f, events.GetEventRemainTime(paused), 3);

            events.Continue(paused);
            events.OrderedUpdate(0.05f);
            Assert.Equal(2, ran.Count);
            events.OrderedUpdate(0.05f);
            Assert.Equal(new[] { "a", "b", "p" }, ran);
            Assert.Equal(EventDelayManger.EventLifeCircle.DEATH, paused.mLife);
            Assert.Equal(0f, events.GetEventRemainTime(paused));
        }
    }
}
