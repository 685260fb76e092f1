// Stand-in for Xamarin.Android's Mono.Android: Android.App ActivityAttribute, ActivityManager and Result.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Icon { get; set; }

        public string Label { get; set; }

        public bool MainLauncher { get; set; }

        public ScreenOrientation ScreenOrientation { get; set; }

        public string Theme { get; set; }

        public SoftInput WindowSoftInputMode { get; set; }
    }

    public class ActivityManager : Java.Lang.Object
    {
        internal ActivityManager()
        {
        }

        // The one task is the app's; its top activity is the current one.
        public IList<RunningTaskInfo> GetRunningTasks(int maxNum)
        {
            var list = new List<RunningTaskInfo>();
            var top = AndroidHost.CurrentActivity;
            if (top != null && maxNum > 0)
            {
                // Only TopActivity is filled in this stub, while Android's RunningTaskInfo also
                // carries the base activity, task id and activity counts.
                list.Add(new RunningTaskInfo { TopActivity = new ComponentName(top.PackageName, top.GetType().FullName) });
            }
            return list;
        }

        public class RunningTaskInfo : Java.Lang.Object
        {
            public ComponentName TopActivity { get; internal set; }
        }
    }

    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1
    }
}
