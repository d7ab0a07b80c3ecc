// Stand-in for Silverlight's System.Windows.Threading on Windows Phone 7: timers on the phone's one UI thread.
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace System.Windows.Threading
{
    public class DispatcherTimer
    {
        private static readonly List<DispatcherTimer> started = new List<DispatcherTimer>();
        private DateTime due;

        public TimeSpan Interval { get; set; }

        public event EventHandler Tick;

        /// <summary>
        /// Only stores the due time: Tick fires solely inside RunTimers, which blocks the caller
        /// until then, unlike Silverlight, whose dispatcher raises Tick by itself.
        /// </summary>
        public void Start()
        {
            due = DateTime.Now + Interval;
            if (!started.Contains(this))
            {
                started.Add(this);
            }
        }

        public void Stop()
        {
            started.Remove(this);
        }

        // The UI thread's turn: runs each started timer's Tick once its interval has passed, until none is started.
        public static void RunTimers()
        {
            while (started.Count > 0)
            {
                DispatcherTimer timer = started.OrderBy(t => t.due).First();
                TimeSpan wait = timer.due - DateTime.Now;
                if (wait > TimeSpan.Zero)
                {
                    Thread.Sleep(wait);
                }
                timer.due = DateTime.Now + timer.Interval;
                if (timer.Tick != null)
                {
                    timer.Tick(timer, EventArgs.Empty);
                }
            }
        }
    }
}
