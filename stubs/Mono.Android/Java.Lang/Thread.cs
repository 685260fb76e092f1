// Stand-in for Xamarin.Android's Mono.Android: Java.Lang.Thread, one object per managed thread, and Runnable.
using System;

namespace Java.Lang
{
    public interface IRunnable : Android.Runtime.IJavaObject
    {
        void Run();
    }

    public class Runnable : Object, IRunnable
    {
        private readonly Action handler;

        public Runnable(Action handler)
        {
            this.handler = handler;
        }

        public void Run()
        {
            handler();
        }
    }

    public class Thread : Object, IRunnable
    {
        [ThreadStatic]
        private static Thread current;

        /// <summary>
        /// This stub cannot create or start threads, unlike Java, where Thread has public
        /// constructors and start().
        /// </summary>
        private Thread()
        {
        }

        public static Thread CurrentThread()
        {
            if (current == null)
            {
                current = new Thread();
            }
            return current;
        }

        public static void Sleep(long millis)
        {
            System.Threading.Thread.Sleep((int)millis);
        }

        public virtual void Run()
        {
        }
    }
}
