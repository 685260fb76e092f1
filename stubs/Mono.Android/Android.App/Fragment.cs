// Stand-in for Xamarin.Android's Mono.Android: Android.App.Fragment, FragmentManager and FragmentTransaction.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public class Fragment : Java.Lang.Object
    {
        internal enum State
        {
            Initializing,
            Created,
            Started,
            Resumed
        }

        internal State CurrentState { get; set; }

        internal int ContainerId { get; set; }

        public Activity Activity { get; internal set; }

        public bool IsAdded { get; internal set; }

        public bool IsResumed
        {
            get { return CurrentState == State.Resumed; }
        }

        public View View { get; internal set; }

        public Resources Resources
        {
            get
            {
                if (Activity == null)
                {
                    throw new Java.Lang.IllegalStateException("Fragment " + GetType().Name + " not attached to Activity");
                }
                return Activity.Resources;
            }
        }

        public FragmentManager FragmentManager
        {
            get { return Activity == null ? null : Activity.FragmentManager; }
        }

        /// <summary>
        /// With no attached activity this stub fails with a NullReferenceException, while Android
        /// throws IllegalStateException saying the fragment is not attached to an activity.
        /// </summary>
        public void StartActivity(Intent intent)
        {
            Activity.StartActivity(intent);
        }

        public void StartActivityForResult(Intent intent, int requestCode)
        {
            AndroidHost.StartActivity(Activity, intent, requestCode, this);
        }

        public virtual void OnAttach(Activity activity)
        {
        }

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return null;
        }

        public virtual void OnViewCreated(View view, Bundle savedInstanceState)
        {
        }

        public virtual void OnActivityCreated(Bundle savedInstanceState)
        {
        }

        public virtual void OnStart()
        {
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnPause()
        {
        }

        public virtual void OnStop()
        {
        }

        public virtual void OnDestroyView()
        {
        }

        public virtual void OnDestroy()
        {
        }

        public virtual void OnDetach()
        {
        }

        public virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }
    }

    public abstract class FragmentManager : Java.Lang.Object
    {
        public abstract FragmentTransaction BeginTransaction();

        public abstract bool ExecutePendingTransactions();
    }

    public abstract class FragmentTransaction : Java.Lang.Object
    {
        public abstract FragmentTransaction Add(int containerViewId, Fragment fragment);

        public abstract FragmentTransaction Replace(int containerViewId, Fragment fragment);

        public abstract FragmentTransaction Remove(Fragment fragment);

        public abstract FragmentTransaction SetCustomAnimations(int enter, int exit);

        public abstract FragmentTransaction SetTransition(FragmentTransit transit);

        public abstract int Commit();
    }

    public enum FragmentTransit
    {
        None = 0
    }

    // Transactions run as on Android: posted to the UI queue at Commit, or before the activity's OnStart.
    internal sealed class FragmentManagerImpl : FragmentManager
    {
        private readonly Activity activity;
        private readonly List<Fragment> added = new List<Fragment>();
        private readonly List<Action> pending = new List<Action>();
        private Fragment.State activityState = Fragment.State.Created;

        public FragmentManagerImpl(Activity activity)
        {
            this.activity = activity;
        }

        public override FragmentTransaction BeginTransaction()
        {
            return new Transaction(this);
        }

        public override bool ExecutePendingTransactions()
        {
            bool any = false;
            while (pending.Count > 0)
            {
                var op = pending[0];
                pending.RemoveAt(0);
                op();
                any = true;
            }
            return any;
        }

        internal void ActivityStarted()
        {
            activityState = Fragment.State.Started;
            foreach (var f in added.ToArray())
            {
                MoveTo(f, Fragment.State.Started);
            }
        }

        internal void ActivityResumed()
        {
            activityState = Fragment.State.Resumed;
            foreach (var f in added.ToArray())
            {
                MoveTo(f, Fragment.State.Resumed);
            }
        }

        internal void ActivityPaused()
        {
            activityState = Fragment.State.Started;
            foreach (var f in added.ToArray())
            {
                MoveTo(f, Fragment.State.Started);
            }
        }

        private void Enqueue(List<Action> ops)
        {
            pending.Add(() =>
            {
                foreach (var op in ops)
                {
                    op();
                }
            });
            activity.RunOnUiThreadLater(() => ExecutePendingTransactions());
        }

        private void AddFragment(int containerId, Fragment fragment)
        {
            if (fragment.IsAdded)
            {
                throw new Java.Lang.IllegalStateException("Fragment already added: " + fragment.GetType().Name);
            }
            fragment.ContainerId = containerId;
            fragment.IsAdded = true;
            added.Add(fragment);
            MoveTo(fragment, activityState);
        }

        private void RemoveFragment(Fragment fragment)
        {
            if (!added.Remove(fragment))
            {
                return;
            }
            MoveTo(fragment, Fragment.State.Initializing);
            fragment.IsAdded = false;
        }

        private void ReplaceFragment(int containerId, Fragment fragment)
        {
            foreach (var f in added.ToArray())
            {
                if (f.ContainerId == containerId)
                {
                    RemoveFragment(f);
                }
            }
            AddFragment(containerId, fragment);
        }

        private void MoveTo(Fragment f, Fragment.State target)
        {
            if (f.CurrentState < target)
            {
                if (f.CurrentState == Fragment.State.Initializing)
                {
                    f.Activity = activity;
                    f.OnAttach(activity);
                    f.OnCreate(null);
                    var container = f.ContainerId == 0 ? null : activity.FindViewById(f.ContainerId) as ViewGroup;
                    if (f.ContainerId != 0 && container == null)
                    {
                        // This stub throws .NET's ArgumentException, while Android throws Java's
                        // IllegalArgumentException with a like message when the container id is
                        // not found.
                        throw new ArgumentException("No view found for id 0x" + f.ContainerId.ToString("x") + " for fragment " + f.GetType().Name);
                    }
                    f.CurrentState = Fragment.State.Created;
                    var view = f.OnCreateView(activity.LayoutInflater, container, null);
                    f.View = view;
                    if (view != null)
                    {
                        if (container != null)
                        {
                            container.AddView(view);
                        }
                        f.OnViewCreated(view, null);
                    }
                    f.OnActivityCreated(null);
                }
                if (target >= Fragment.State.Started && f.CurrentState < Fragment.State.Started)
                {
                    f.CurrentState = Fragment.State.Started;
                    f.OnStart();
                }
                if (target >= Fragment.State.Resumed && f.CurrentState < Fragment.State.Resumed)
                {
                    f.CurrentState = Fragment.State.Resumed;
                    f.OnResume();
                }
            }
            else if (f.CurrentState > target)
            {
                if (f.CurrentState == Fragment.State.Resumed && target < Fragment.State.Resumed)
                {
                    f.CurrentState = Fragment.State.Started;
                    f.OnPause();
                }
                if (f.CurrentState == Fragment.State.Started && target < Fragment.State.Started)
                {
                    f.CurrentState = Fragment.State.Created;
                    f.OnStop();
                }
                if (target == Fragment.State.Initializing)
                {
                    if (f.View != null)
                    {
                        f.OnDestroyView();
                        var parent = f.View.Parent as ViewGroup;
                        if (parent != null)
                        {
                            parent.RemoveView(f.View);
                        }
                        f.View = null;
                    }
                    f.OnDestroy();
                    f.OnDetach();
                    f.CurrentState = Fragment.State.Initializing;
                    f.Activity = null;
                }
            }
        }

        private sealed class Transaction : FragmentTransaction
        {
            private readonly FragmentManagerImpl manager;
            private readonly List<Action> ops = new List<Action>();
            private bool committed;

            public Transaction(FragmentManagerImpl manager)
            {
                this.manager = manager;
            }

            public override FragmentTransaction Add(int containerViewId, Fragment fragment)
            {
                ops.Add(() => manager.AddFragment(containerViewId, fragment));
                return this;
            }

            public override FragmentTransaction Replace(int containerViewId, Fragment fragment)
            {
                ops.Add(() => manager.ReplaceFragment(containerViewId, fragment));
                return this;
            }

            public override FragmentTransaction Remove(Fragment fragment)
            {
                ops.Add(() => manager.RemoveFragment(fragment));
                return this;
            }

            /// <summary>
            /// The animations are ignored and fragments are added and removed at once, while
            /// Android plays the given enter and exit animations.
            /// </summary>
            public override FragmentTransaction SetCustomAnimations(int enter, int exit)
            {
                return this;
            }

            /// <summary>
            /// The transition is ignored, while Android applies the chosen transition when the
            /// transaction runs.
            /// </summary>
            public override FragmentTransaction SetTransition(FragmentTransit transit)
            {
                return this;
            }

            public override int Commit()
            {
                if (committed)
                {
                    throw new Java.Lang.IllegalStateException("commit already called");
                }
                committed = true;
                manager.Enqueue(ops);
                return -1;
            }
        }
    }
}
