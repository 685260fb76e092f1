// Stand-in for Android's own side of Xamarin.Android's Mono.Android: not Xamarin API, the host's part (activity stack,
// UI thread, shown dialogs, toasts and intents) that the launcher and the tests drive (notes/host-api.md).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public static class AndroidHost
    {
        private static readonly List<Activity> Stack = new List<Activity>();
        private static string appDataDir;
        private static ManifestInfo manifest;
        private static Action<Result, Intent> answer;
        private static bool framePending;

        static AndroidHost()
        {
            Dialogs = new List<Dialog>();
            Popups = new List<PopupWindow>();
            Toasts = new List<string>();
            StartedIntents = new List<Intent>();
        }

        // Shown, not dismissed dialogs; showing popups; every toast text shown, in order; intents that started no
        // activity of the app (browser, phone, camera, home...).
        public static IList<Dialog> Dialogs { get; private set; }

        public static IList<PopupWindow> Popups { get; private set; }

        public static IList<string> Toasts { get; private set; }

        public static IList<Intent> StartedIntents { get; private set; }

        // The intent that took the user out of the app (Home, a call, a browser, a gallery...) while the app is stopped
        // behind it; null while the app is in front.
        public static Intent Outside { get; private set; }

        // The top started, not finished activity.
        public static Activity CurrentActivity
        {
            get { return Stack.LastOrDefault(a => !a.IsFinishing); }
        }

        // The app's private data folder: a fresh temporary folder per process unless set.
        public static string AppDataDir
        {
            get
            {
                if (appDataDir == null)
                {
                    appDataDir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "fund-android-" + Process.GetCurrentProcess().Id + "-" + Guid.NewGuid().ToString("N").Substring(0, 8));
                }
                Directory.CreateDirectory(appDataDir);
                return appDataDir;
            }
            set { appDataDir = value; }
        }

        // The calling thread becomes the UI thread; the activity is created and runs OnCreate, OnStart, OnResume.
        public static Activity Start(Type activityType)
        {
            Looper.PrepareMainLooper();
            var intent = new Intent(Intent.ActionMain);
            intent.AddCategory("android.intent.category.LAUNCHER");
            return Launch(activityType, intent, null, -1, null);
        }

        // A finger at x,y on the view under it: the event goes to the window's root and down the tree as ViewGroup sends
        // it. Views have no places on the screen but a list's rows, so the host names the view under the finger.
        public static bool Touch(View under, MotionEventActions action, float x, float y)
        {
            ViewGroup.Touched = under;
            try
            {
                return under.RootView.DispatchTouchEvent(MotionEvent.Obtain(0, 0, action, x, y, MetaKeyStates.None));
            }
            finally
            {
                ViewGroup.Touched = null;
            }
        }

        // The Home key: the app is left (OnUserLeaveHint, OnPause) and stopped behind the home screen.
        public static void Home()
        {
            Leave(new Intent(Intent.ActionMain).AddCategory(Intent.CategoryHome), null);
        }

        // Back to the app from outside (its icon, or the other app closed): OnRestart and OnStart, then the answer to a
        // StartActivityForResult that went out (OnActivityResult with result and data), then OnResume.
        public static void Return(Result result, Intent data)
        {
            var activity = CurrentActivity;
            var answered = answer;
            Outside = null;
            answer = null;
            if (activity == null)
            {
                return;
            }
            if (activity.IsStopped)
            {
                activity.PerformRestart();
            }
            if (answered != null)
            {
                answered(result, data);
            }
            if (!activity.IsResumed)
            {
                activity.PerformResume();
            }
        }

        // What a view shows as its background (set by the app or by the view's own drawing): a drawable resource's name,
        // "picture WxH" for a bitmap, or null.
        public static string Background(View view)
        {
            var picture = view.BackgroundDrawable as Android.Graphics.Drawables.BitmapDrawable;
            if (picture != null && picture.Bitmap != null)
            {
                return "picture " + picture.Bitmap.Width + "x" + picture.Bitmap.Height;
            }
            return view.BackgroundResource == 0 ? null : view.Resources.GetResourceEntryName(view.BackgroundResource);
        }

        // True when the UI queue has run no message for the last ms and has none due within the next ms: an animation's
        // frames keep it busy, a countdown's ticks a second apart do not.
        public static bool Quiet(int ms)
        {
            return Looper.MainLooper.Quiet(ms);
        }

        // Runs every message of the UI queue that is due now.
        public static void RunPending()
        {
            while (Looper.MainLooper.RunOne())
            {
            }
        }

        // Pumps the UI queue until done() (checked between messages) or the time is up; returns done().
        public static bool RunUntil(Func<bool> done, int timeoutMs)
        {
            var clock = Stopwatch.StartNew();
            while (!done())
            {
                if (clock.ElapsedMilliseconds >= timeoutMs)
                {
                    return false;
                }
                if (!Looper.MainLooper.RunOne())
                {
                    Looper.MainLooper.WaitForMessage((int)Math.Min(10, Math.Max(1, timeoutMs - clock.ElapsedMilliseconds)));
                }
            }
            return true;
        }

        public static void RunFor(int ms)
        {
            RunUntil(() => false, ms);
        }

        // Forgets activities, dialogs, popups, toasts, the waiting HUD, intents and the UI queue.
        public static void Reset()
        {
            Stack.Clear();
            Dialogs.Clear();
            Popups.Clear();
            Toasts.Clear();
            AndroidHUD.AndHUD.Shared.Dismiss();
            StartedIntents.Clear();
            Outside = null;
            answer = null;
            framePending = false;
            WindowManager.Views.Clear();
            var focused = View.FocusedView;
            if (focused != null)
            {
                focused.ClearFocus();
            }
            Looper.PrepareMainLooper();
        }

        // A device's next frame, asked for by a view invalidated or come into sight: posted once to the UI queue however
        // often it is asked for, it draws each shown view not drawn since (Draw, on a Canvas that keeps no pixels) on the
        // top activity and its dialogs, popups and overlays, so what the app's drawing works out is there for the next touch.
        internal static void RequestFrame()
        {
            if (framePending)
            {
                return;
            }
            framePending = true;
            Looper.PostToMain(() =>
            {
                framePending = false;
                var roots = Dialogs.Select(d => d.Window.DecorView).Concat(Popups.Select(p => p.ContentView)).Concat(WindowManager.Views).ToList();
                if (CurrentActivity != null)
                {
                    roots.Insert(0, CurrentActivity.Window.DecorView);
                }
                foreach (var root in roots)
                {
                    Draw(root, new Android.Graphics.Canvas());
                }
            }, 0);
        }

        private static void Draw(View view, Android.Graphics.Canvas canvas)
        {
            if (view.Visibility != ViewStates.Visible)
            {
                return;
            }
            if (view.Dirty)
            {
                view.Dirty = false;
                view.Draw(canvas);
            }
            var group = view as ViewGroup;
            for (int i = 0; group != null && i < group.ChildCount; i++)
            {
                Draw(group.GetChildAt(i), canvas);
            }
        }

        internal static ManifestInfo Manifest
        {
            get
            {
                if (manifest == null)
                {
                    manifest = ManifestInfo.Load();
                }
                return manifest;
            }
        }

        // Context.StartActivity: an intent naming an activity class launches it (posted, as on Android); others are kept
        // and leave the app (another app, or the home screen, comes to the front), to be answered on Return.
        internal static void StartActivity(Context from, Intent intent, int requestCode, Fragment fragment = null)
        {
            var caller = from as Activity;
            if (intent.ComponentType == null)
            {
                StartedIntents.Add(intent);
                Looper.PostToMain(() => Leave(intent, requestCode < 0 ? null : (Action<Result, Intent>)((result, data) =>
                {
                    if (fragment != null)
                    {
                        fragment.OnActivityResult(requestCode, result, data);
                    }
                    else if (caller != null)
                    {
                        caller.PerformActivityResult(requestCode, result, data);
                    }
                })), 0);
                return;
            }
            Looper.PostToMain(() => Launch(intent.ComponentType, intent, caller, requestCode, fragment), 0);
        }

        internal static void Finished(Activity activity)
        {
            Looper.PostToMain(() => Destroy(activity), 0);
        }

        internal static Java.Lang.Object GetSystemService(Context context, string name)
        {
            switch (name)
            {
                case Context.ActivityService:
                    return new ActivityManager();
                case Context.ConnectivityService:
                    return new Android.Net.ConnectivityManager();
                case Context.InputMethodService:
                    return new Android.Views.InputMethods.InputMethodManager();
                case Context.WindowService:
                    return new WindowManager();
                default:
                    return null;
            }
        }

        private static void Leave(Intent intent, Action<Result, Intent> answerTo)
        {
            var activity = CurrentActivity;
            Outside = intent;
            answer = answerTo;
            if (activity != null && activity.IsResumed)
            {
                activity.PerformPause(true);
            }
            if (activity != null && !activity.IsStopped)
            {
                activity.PerformStop();
            }
        }

        private static Activity Launch(Type type, Intent intent, Activity caller, int requestCode, Fragment fragment)
        {
            if ((intent.Flags & ActivityFlags.ClearTop) != 0)
            {
                int index = Stack.FindIndex(a => a.GetType() == type && !a.IsFinishing);
                if (index >= 0)
                {
                    foreach (var above in Stack.Skip(index).Reverse().ToArray())
                    {
                        above.Finish();
                    }
                }
            }
            var previous = Stack.LastOrDefault();
            if (previous != null && previous.IsResumed)
            {
                previous.PerformPause(true);
            }
            var activity = (Activity)Activator.CreateInstance(type);
            activity.Intent = intent;
            activity.Caller = caller;
            activity.RequestCode = requestCode;
            activity.ResultFragment = fragment;
            Stack.Add(activity);
            activity.PerformCreate();
            activity.PerformStart();
            activity.PerformResume();
            if (previous != null && !previous.IsFinishing)
            {
                previous.PerformStop();
            }
            return activity;
        }

        private static void Destroy(Activity activity)
        {
            if (!Stack.Contains(activity))
            {
                return;
            }
            bool wasTop = Stack.Last() == activity;
            if (activity.IsResumed)
            {
                activity.PerformPause(false);
            }
            Stack.Remove(activity);
            if (activity.Caller != null && activity.RequestCode >= 0 && Stack.Contains(activity.Caller))
            {
                if (activity.ResultFragment != null)
                {
                    activity.ResultFragment.OnActivityResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
                }
                else
                {
                    activity.Caller.PerformActivityResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
                }
            }
            var next = CurrentActivity;
            if (wasTop && next != null && !next.IsResumed)
            {
                if (next.IsStopped)
                {
                    next.PerformRestart();
                }
                next.PerformResume();
            }
            if (!activity.IsStopped)
            {
                activity.PerformStop();
            }
            activity.PerformDestroy();
        }

        internal sealed class ManifestInfo
        {
            public string PackageName = "cn.com.quarelio.fund";
            public string VersionName = "1.0";
            public int VersionCode = 1;

            // Properties/AndroidManifest.xml beside the app assembly.
            public static ManifestInfo Load()
            {
                var info = new ManifestInfo();
                var resources = Android.Content.Res.Resources.ResourcesDirectory;
                var file = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(resources), "Properties", "AndroidManifest.xml");
                if (File.Exists(file))
                {
                    XNamespace android = "http://schemas.android.com/apk/res/android";
                    var root = XDocument.Load(file).Root;
                    info.PackageName = (string)root.Attribute("package") ?? info.PackageName;
                    info.VersionName = (string)root.Attribute(android + "versionName") ?? info.VersionName;
                    info.VersionCode = (int?)root.Attribute(android + "versionCode") ?? info.VersionCode;
                }
                return info;
            }
        }
    }
}
