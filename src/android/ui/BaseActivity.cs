/*
 * Base Android activity that acts as a controller's view. It holds a Controller, forwards show,
 * close and refresh requests to virtual Inner* hooks that subclasses override, and embeds child
 * fragments into one of two layout containers. ShowUI, CloseUI and RefreshUI go through
 * RunInMainThread, so their hooks run on the UI thread. ShowChildUI and CloseChildUI call their
 * hooks on the caller's thread. Dialogs and toasts are posted to the UI thread.
 */
namespace weldavan.quarelio.fund.android.ui
{
	using Android.App;
	using Android.Content;
	using Android.Views;
	using Android.Widget;
	using Android.OS;
	using Android.Util;
	using System;
	using weldavan.quarelio.fund.core.controller;

	public class BaseActivity : Activity, IBaseView
	{
	    /// <summary>
	    /// Cached looper thread, filled lazily by MainThread on first use.
	    /// </summary>
	    private Java.Lang.Thread mainThread;

		public BaseActivity()
		{
		}

		public ControllerBase Controller
		{
			get;
			set;
		}

		/// <summary>
		/// Reads the activity's MainLooper thread once and reuses it. RunInMainThread compares it
		/// by reference with Java.Lang.Thread.CurrentThread().
		/// </summary>
		private Java.Lang.Thread MainThread
		{
			get
			{
				if (mainThread == null)
				{
					mainThread = this.MainLooper.Thread;
				}

				return mainThread;
			}
		}

	    /// <summary>
	    /// Position selects the container: 1 adds the fragment to block_view and 2 adds it to
	    /// tittle_bar. Any other position, or a view that is not a BaseFragment, is ignored. Commit
	    /// schedules the transaction, so the fragment is attached asynchronously.
	    /// </summary>
	    public virtual void InnerShowChildUI(IBaseView childView, int position, bool animated)
	    {
            if (childView is BaseFragment)
            {
                if (position == 1)
                {
                    var manager = FragmentManager;
                    var transaction = manager.BeginTransaction();
                    transaction.Add(Resource.Id.block_view, childView as BaseFragment);
                    transaction.Commit();
                }
                else if (position == 2)
                {
					var manager = FragmentManager;
                    var transaction = manager.BeginTransaction();
                    transaction.Add(Resource.Id.tittle_bar, childView as BaseFragment);
                    transaction.Commit();
                }
            }
	    }

   		/// <summary>
   		/// Empty by default, so closing a child does nothing unless a subclass overrides it.
   		/// </summary>
   		public virtual void InnerCloseChildUI(IBaseView childView, int position, bool animated)
		{
		}

		protected virtual void InnerCloseUI(bool animated)
		{
		}

		protected virtual void InnerShowUI(bool animated)
		{
		}

	    protected virtual void InnerRefreshUI()
	    {
	    }

		public void CloseUI()
		{
			CloseUI(true);
		}

		public void CloseUI(bool animated)
		{
			RunInMainThread<bool>(InnerCloseUI, animated);
		}

		public void ShowUI()
		{
			ShowUI(true);
		}

		public void ShowUI(bool animated)
		{
			RunInMainThread<bool>(InnerShowUI, animated);
		}

		/// <summary>
		/// Defaults to position 1 (block_view) with animation on. Unlike ShowUI, this is not
		/// marshalled to the UI thread.
		/// </summary>
		public void ShowChildUI(IBaseView childView)
		{
			ShowChildUI(childView, 1);
		}
	
        public void ShowChildUI(IBaseView childView, int position)
        {
            ShowChildUI(childView, position, true);
        }
		
        public void ShowChildUI(IBaseView childView, int position, bool animated)
        {
			InnerShowChildUI(childView, position, animated);
        }

        public void CloseChildUI(IBaseView childView)
        {
            CloseChildUI(childView, 1);
        }

        public void CloseChildUI(IBaseView childView, int position)
        {
            CloseChildUI(childView, position, true);
        }

        public void CloseChildUI(IBaseView childView, int position, bool animated)
        {
            InnerCloseChildUI(childView, position, animated);
        }

		public void RefreshUI()
		{
			RunInMainThread(InnerRefreshUI);
		}

		public void SetController(ControllerBase controller)
		{
			Controller = controller;
		}

		/// <summary>
		/// On the main thread the action runs synchronously before this returns. Otherwise it is
		/// queued with RunOnUiThread and this returns at once. The generic overloads do the same,
		/// capturing their arguments in the lambda.
		/// </summary>
		public void RunInMainThread(Action mainThreadMethod)
		{
			if (Java.Lang.Thread.CurrentThread() == MainThread)
			{
				mainThreadMethod();
			}
			else
			{
				this.RunOnUiThread(() => mainThreadMethod());
			}
		}

		public void RunInMainThread<T1>(Action<T1> mainThreadMethod, T1 args)
		{
			if (Java.Lang.Thread.CurrentThread() == MainThread)
			{
				mainThreadMethod(args);
			}
			else
			{
				this.RunOnUiThread(() => mainThreadMethod(args));
			}
		}

		public void RunInMainThread<T1, T2>(Action<T1, T2> mainThreadMethod, T1 args1, T2 args2)
		{
			if (Java.Lang.Thread.CurrentThread() == MainThread)
			{
				mainThreadMethod(args1, args2);
			}
			else
			{
				this.RunOnUiThread(() => mainThreadMethod(args1, args2));
			}
		}

		//弹出对话框
		public void ShowDialog(string title, string msg, string accept, string cancel, Action<string> callback)
		{
			RunOnUiThread(
				() =>
				{
					var dialog = new AlertDialog.Builder(this).Create();
					dialog.SetTitle(title);
					dialog.SetMessage(msg);
					// Each button passes its own label to callback, so the caller tells the
					// choices apart by comparing the string it gets back.
					dialog.SetButton((int)DialogButtonType.Positive, accept, delegate(object o, DialogClickEventArgs args) { callback(accept); });
				    // Without a cancel label no negative button is added.
				    if (!string.IsNullOrEmpty(cancel))
				    {
                        dialog.SetButton((int)DialogButtonType.Negative, cancel, delegate(object o, DialogClickEventArgs args) { callback(cancel); });
				    }
                    // Cancelling the dialog also passes cancel to callback, and that value may be
                    // null or empty when no cancel label was given.
                    dialog.CancelEvent += delegate
                    {
                        callback(cancel);
                    };
					// Outside touches do not cancel the dialog, so only the buttons or a cancel
					// such as the back key close it.
					dialog.SetCanceledOnTouchOutside(false);
					dialog.Show();
				}
			);
		}

		public void ShowToast(string text)
		{
			RunOnUiThread(() => ToastHelper.Show(text, this));
		}
	}
}
