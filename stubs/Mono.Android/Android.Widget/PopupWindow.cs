// Stand-in for Xamarin.Android's Mono.Android: Android.Widget.PopupWindow and Toast, windows that a host can see.
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.Widget
{
    // A shown popup is in AndroidHost.Popups until it is dismissed.
    public class PopupWindow : Java.Lang.Object
    {
        public PopupWindow()
        {
        }

        public PopupWindow(Context context)
        {
        }

        public View ContentView { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public bool Focusable { get; set; }

        public bool Touchable { get; set; } = true;

        public bool OutsideTouchable { get; set; }

        public bool IsShowing { get; private set; }

        /// <summary>
        /// The gravity, x and y arguments are ignored in this stub, while Android places the popup
        /// by them; the parent view is not used either.
        /// </summary>
        public void ShowAtLocation(View parent, GravityFlags gravity, int x, int y)
        {
            if (IsShowing || ContentView == null)
            {
                return;
            }
            IsShowing = true;
            ContentView.IsWindowRoot = true;
            AndroidHost.Popups.Add(this);
        }

        public virtual void Dismiss()
        {
            if (!IsShowing)
            {
                return;
            }
            IsShowing = false;
            ContentView.IsWindowRoot = false;
            AndroidHost.Popups.Remove(this);
        }
    }

    // Show records the toast's text (the texts of its view's text views) in AndroidHost.Toasts; the toast's view
    // is shown for the toast's duration.
    public class Toast : Java.Lang.Object
    {
        public Toast(Context context)
        {
        }

        public ToastLength Duration { get; set; }

        public View View { get; set; }

        internal GravityFlags Gravity { get; private set; }

        /// <summary>
        /// The x and y offsets are dropped in this stub, unlike Android, which moves the toast by
        /// them.
        /// </summary>
        public void SetGravity(GravityFlags gravity, int xOffset, int yOffset)
        {
            Gravity = gravity;
        }

        public void Show()
        {
            if (View == null)
            {
                throw new System.InvalidOperationException("setView must have been called");
            }
            var texts = new List<string>();
            CollectTexts(View, texts);
            AndroidHost.Toasts.Add(string.Join(" ", texts));
            var view = View;
            view.IsWindowRoot = true;
            new Handler(Looper.MainLooper).PostDelayed(() => view.IsWindowRoot = false, Duration == ToastLength.Long ? 3500 : 2000);
        }

        private static void CollectTexts(View view, List<string> texts)
        {
            if (view.Visibility != ViewStates.Visible)
            {
                return;
            }
            var text = view as TextView;
            if (text != null && text.Text.Length > 0)
            {
                texts.Add(text.Text);
            }
            var group = view as ViewGroup;
            if (group != null)
            {
                for (int i = 0; i < group.ChildCount; i++)
                {
                    CollectTexts(group.GetChildAt(i), texts);
                }
            }
        }
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }
}
