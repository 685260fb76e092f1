// Stand-in for Xamarin.Android's Mono.Android: Android.OS.Looper and Handler, the UI thread's message queue.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Android.OS
{
    public sealed class Looper : Java.Lang.Object
    {
        private static readonly Stopwatch clock = Stopwatch.StartNew();
        private static Looper main;

        private readonly object sync = new object();
        private readonly List<Message> queue = new List<Message>();
        private readonly System.Threading.Thread managedThread;
        private long sequence;
        private long lastRun = long.MinValue / 2;

        private Looper()
        {
            managedThread = System.Threading.Thread.CurrentThread;
            Thread = Java.Lang.Thread.CurrentThread();
        }

        public static Looper MainLooper
        {
            get { return main; }
        }

        public Java.Lang.Thread Thread { get; private set; }

        internal bool IsCurrentThread
        {
            get { return System.Threading.Thread.CurrentThread == managedThread; }
        }

        /// <summary>
        /// Only the main looper exists here, so every other thread gets null; on Android a thread
        /// that called Looper.prepare gets its own.
        /// </summary>
        public static Looper MyLooper()
        {
            return main != null && main.IsCurrentThread ? main : null;
        }

        // The calling thread becomes the UI thread, with an empty queue.
        internal static void PrepareMainLooper()
        {
            main = new Looper();
        }

        internal static void PostToMain(Action action, long delayMillis)
        {
            if (main == null)
            {
                throw new InvalidOperationException("No main looper: start the app through Android.App.AndroidHost.Start.");
            }
            main.Post(action, delayMillis);
        }

        internal void Post(Action action, long delayMillis)
        {
            lock (sync)
            {
                queue.Add(new Message { When = clock.ElapsedMilliseconds + Math.Max(0, delayMillis), Seq = sequence++, Action = action });
                System.Threading.Monitor.PulseAll(sync);
            }
        }

        internal void RemoveAll(Func<Action, bool> match)
        {
            lock (sync)
            {
                queue.RemoveAll(m => match(m.Action));
            }
        }

        // Runs the next message that is due now; false when none is.
        internal bool RunOne()
        {
            Message next = null;
            lock (sync)
            {
                long now = clock.ElapsedMilliseconds;
                foreach (var m in queue)
                {
                    if (m.When <= now && (next == null || m.When < next.When || m.When == next.When && m.Seq < next.Seq))
                    {
                        next = m;
                    }
                }
                if (next != null)
                {
                    queue.Remove(next);
                }
            }
            if (next == null)
            {
                return false;
            }
            lastRun = clock.ElapsedMilliseconds;
            next.Action();
            return true;
        }

        // Waits until a message is due or was posted, at most maxMillis.
        internal void WaitForMessage(int maxMillis)
        {
            lock (sync)
            {
                long now = clock.ElapsedMilliseconds;
                long wait = maxMillis;
                foreach (var m in queue)
                {
                    wait = Math.Min(wait, m.When - now);
                }
                if (wait > 0)
                {
                    System.Threading.Monitor.Wait(sync, (int)wait);
                }
            }
        }

        // No message run in the last ms, none due within the next ms.
        internal bool Quiet(long ms)
        {
            lock (sync)
            {
                long now = clock.ElapsedMilliseconds;
                return now - lastRun >= ms && queue.TrueForAll(m => m.When - now > ms);
            }
        }

        internal int PendingCount
        {
            get
            {
                lock (sync)
                {
                    return queue.Count;
                }
            }
        }

        private sealed class Message
        {
            public long When;
            public long Seq;
            public Action Action;
        }
    }

    public class Handler : Java.Lang.Object
    {
        private readonly Looper looper;

        /// <summary>
        /// With no looper on the calling thread this falls back to the main looper, where Android's
        /// parameterless Handler constructor throws.
        /// </summary>
        public Handler() : this(Looper.MyLooper() ?? Looper.MainLooper)
        {
        }

        public Handler(Looper looper)
        {
            this.looper = looper;
        }

        public bool Post(Action action)
        {
            return PostDelayed(action, 0);
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            looper.Post(action, delayMillis);
            return true;
        }

        public void RemoveCallbacks(Action action)
        {
            looper.RemoveAll(a => a == action);
        }
    }
}
