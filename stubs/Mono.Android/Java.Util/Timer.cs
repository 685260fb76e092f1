// Stand-in for Xamarin.Android's Mono.Android: Java.Util.Timer, TimerTask and Date; a task runs on the UI queue after its delay.
using System;
using Android.OS;

namespace Java.Util
{
    public class Timer : Java.Lang.Object
    {
        private bool cancelled;

        public void Schedule(TimerTask task, long delay)
        {
            // Java also throws IllegalStateException for a task that is already scheduled or
            // cancelled, but this stub accepts it.
            if (cancelled)
            {
                throw new Java.Lang.IllegalStateException("Timer already cancelled.");
            }
            task.Scheduled = true;
            // The task runs on the main looper here, while Java runs it on the timer's own
            // background thread.
            Looper.PostToMain(() =>
            {
                if (!cancelled && !task.Cancelled)
                {
                    task.Run();
                }
            }, delay);
        }

        public void Cancel()
        {
            cancelled = true;
        }
    }

    public abstract class TimerTask : Java.Lang.Object, Java.Lang.IRunnable
    {
        internal bool Scheduled { get; set; }

        internal bool Cancelled { get; private set; }

        public abstract void Run();

        public bool Cancel()
        {
            bool wasPending = Scheduled && !Cancelled;
            Cancelled = true;
            return wasPending;
        }
    }

    public class Date : Java.Lang.Object
    {
        private readonly DateTime time;

        public Date()
        {
            time = DateTime.Now;
        }

        public string ToLocaleString()
        {
            return time.ToString("yyyy-M-d H:mm:ss");
        }

        public override string ToString()
        {
            return time.ToString("ddd MMM dd HH:mm:ss yyyy");
        }
    }
}
