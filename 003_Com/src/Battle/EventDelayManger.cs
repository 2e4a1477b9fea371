using System.Collections.Generic;

namespace Battle
{
    public delegate void EventCallback();

    /// <summary>
    /// Delayed callbacks on battle time: the active state advances the clock with OrderedUpdate,
    /// so time only passes while the battle runs. Each event can be paused, resumed or deleted on
    /// its own; Close drops every event.
    /// </summary>
    public class EventDelayManger
    {
        public enum EventLifeCircle
        {
            ALIVE,
            PAUSE,
            DEATH,
        }

        public class EventDelay
        {
            public EventCallback mCallback;
            /// <summary>
            /// Battle time left until the callback runs; it does not shrink while paused.
            /// </summary>
            public float mRemainTime;
            public EventLifeCircle mLife;
            public int mOrder;
        }

        private static EventDelayManger mInstance;

        private List<EventDelay> mEvents = new List<EventDelay>();
        private int mOrderCount;

        public static EventDelayManger GetInstance()
        {
            if (mInstance == null)
            {
                mInstance = new EventDelayManger();
            }
            return mInstance;
        }

        public EventDelay CreateEvent(EventCallback callback, float delay)
        {
            EventDelay ev = new EventDelay();
            ev.mCallback = callback;
            ev.mRemainTime = delay;
            ev.mLife = EventLifeCircle.ALIVE;
            ev.mOrder = mOrderCount++;
            mEvents.Add(ev);
            return ev;
        }

        public void Delete(EventDelay ev)
        {
            if (ev == null)
                return;
            ev.mLife = EventLifeCircle.DEATH;
            mEvents.Remove(ev);
        }

        public void Pause(EventDelay ev)
        {
            if (ev != null && ev.mLife == EventLifeCircle.ALIVE)
            {
                ev.mLife = EventLifeCircle.PAUSE;
            }
        }

        public void Continue(EventDelay ev)
        {
            if (ev != null && ev.mLife == EventLifeCircle.PAUSE)
            {
                ev.mLife = EventLifeCircle.ALIVE;
            }
        }

        /// <summary>
        /// Zero for an event that has run or been deleted.
        /// </summary>
        public float GetEventRemainTime(EventDelay ev)
        {
            if (ev == null || ev.mLife == EventLifeCircle.DEATH)
                return 0;
            return ev.mRemainTime;
        }

        /// <summary>
        /// Advances every running event by delta and runs those that come due, earliest first and
        /// in creation order on a tie. An event created by a callback waits for the next update.
        /// </summary>
        public void OrderedUpdate(float delta)
        {
            List<EventDelay> due = new List<EventDelay>();
            foreach (EventDelay ev in mEvents.ToArray())
            {
                if (ev.mLife != EventLifeCircle.ALIVE)
                    continue;
                ev.mRemainTime -= delta;
                if (ev.mRemainTime <= 0)
                {
                    due.Add(ev);
                }
            }
            due.Sort((a, b) => a.mRemainTime != b.mRemainTime ? a.mRemainTime.CompareTo(b.mRemainTime) : a.mOrder.CompareTo(b.mOrder));
            foreach (EventDelay ev in due)
            {
                // A callback that ran earlier in this update may have deleted or paused this one.
                if (ev.mLife != EventLifeCircle.ALIVE)
                    continue;
                ev.mLife = EventLifeCircle.DEATH;
                mEvents.Remove(ev);
                ev.mCallback();
            }
        }

        public void Close()
        {
            foreach (EventDelay ev in mEvents)
            {
                ev.mLife = EventLifeCircle.DEATH;
            }
            mEvents.Clear();
        }
    }
}
