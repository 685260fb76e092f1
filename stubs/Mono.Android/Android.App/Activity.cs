// Stand-in for Xamarin.Android's Mono.Android: Android.App.Activity, its lifecycle, content view and fragments.
using System;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public class Activity : ContextWrapper
    {
        private Window window;
        private FragmentManager fragmentManager;
        private bool trackingBack;

        public Window Window
        {
            get
            {
                if (window == null)
                {
                    window = new Window(this);
                }
                return window;
            }
        }

        public FragmentManager FragmentManager
        {
            get
            {
                if (fragmentManager == null)
                {
                    fragmentManager = new FragmentManagerImpl(this);
                }
                return fragmentManager;
            }
        }

        public LayoutInflater LayoutInflater
        {
            get { return LayoutInflater.From(this); }
        }

        public View CurrentFocus
        {
            get
            {
                var focused = View.FocusedView;
                return focused != null && focused.RootView == Window.DecorView ? focused : null;
            }
        }

        public Intent Intent { get; set; }

        public bool IsFinishing { get; private set; }

        internal bool IsResumed { get; private set; }

        internal bool IsStopped { get; private set; }

        internal Activity Caller { get; set; }

        internal int RequestCode { get; set; } = -1;

        internal Fragment ResultFragment { get; set; }

        internal Result ResultCode { get; private set; } = Result.Canceled;

        internal Intent ResultData { get; private set; }

        public void SetContentView(int layoutResID)
        {
            Window.Content.RemoveAllViews();
            LayoutInflater.Inflate(layoutResID, Window.Content, true);
        }

        public void SetContentView(View view)
        {
            Window.Content.RemoveAllViews();
            Window.Content.AddView(view);
        }

        public View FindViewById(int id)
        {
            return Window.DecorView.FindViewById(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return Window.DecorView.FindViewById<T>(id);
        }

        public void RunOnUiThread(Action action)
        {
            if (Looper.MainLooper != null && Looper.MainLooper.IsCurrentThread)
            {
                action();
            }
            else
            {
                Looper.PostToMain(action, 0);
            }
        }

        internal void RunOnUiThreadLater(Action action)
        {
            Looper.PostToMain(action, 0);
        }

        public void StartActivityForResult(Intent intent, int requestCode)
        {
            AndroidHost.StartActivity(this, intent, requestCode);
        }

        public void SetResult(Result resultCode)
        {
            SetResult(resultCode, null);
        }

        public void SetResult(Result resultCode, Intent data)
        {
            ResultCode = resultCode;
            ResultData = data;
        }

        public virtual void Finish()
        {
            if (IsFinishing)
            {
                return;
            }
            IsFinishing = true;
            AndroidHost.Finished(this);
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        public virtual bool DispatchKeyEvent(KeyEvent e)
        {
            var focused = CurrentFocus;
            if (focused != null && focused.DispatchKeyEvent(e))
            {
                return true;
            }
            return e.Action == KeyEventActions.Down ? OnKeyDown(e.KeyCode, e) : OnKeyUp(e.KeyCode, e);
        }

        public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back)
            {
                trackingBack = true;
                return true;
            }
            return false;
        }

        public virtual bool OnKeyUp(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back && trackingBack)
            {
                trackingBack = false;
                OnBackPressed();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unlike Android, which throws SuperNotCalledException when an override of a lifecycle
        /// method skips the base call, these bodies are empty here, so leaving out base.OnCreate
        /// and the like changes nothing in this stub.
        /// </summary>
        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnRestart()
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnStop()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        protected virtual void OnUserLeaveHint()
        {
        }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        internal void PerformCreate()
        {
            // savedInstanceState is always null in this stub, which never saves or restores state,
            // whereas Android passes the saved Bundle when it recreates an activity.
            OnCreate(null);
        }

        internal void PerformStart()
        {
            IsStopped = false;
            FragmentManager.ExecutePendingTransactions();
            OnStart();
            ((FragmentManagerImpl)FragmentManager).ActivityStarted();
        }

        internal void PerformRestart()
        {
            OnRestart();
            PerformStart();
        }

        internal void PerformResume()
        {
            IsResumed = true;
            OnResume();
            ((FragmentManagerImpl)FragmentManager).ActivityResumed();
            // In front again: the next frame draws what came into its window or was invalidated while it was behind.
            Window.DecorView.Invalidate();
        }

        internal void PerformPause(bool userLeaving)
        {
            if (userLeaving)
            {
                OnUserLeaveHint();
            }
            IsResumed = false;
            ((FragmentManagerImpl)FragmentManager).ActivityPaused();
            OnPause();
        }

        internal void PerformStop()
        {
            IsStopped = true;
            OnStop();
        }

        internal void PerformDestroy()
        {
            OnDestroy();
        }

        internal void PerformActivityResult(int requestCode, Result resultCode, Intent data)
        {
            OnActivityResult(requestCode, resultCode, data);
        }
    }
}
