// Stand-in for Xamarin.Android's Mono.Android: Android.Views.InputMethods, a soft keyboard that is only shown or hidden.
using System;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.Views.InputMethods
{
    public sealed class InputMethodManager : Java.Lang.Object
    {
        private static readonly InputMethodManager Instance = new InputMethodManager();

        internal InputMethodManager()
        {
        }

        // Whether the soft keyboard is up.
        internal static bool SoftInputShown { get; private set; }

        // True while a view has the input focus, as on Android.
        public bool IsActive
        {
            get { return View.FocusedView != null; }
        }

        public static InputMethodManager FromContext(Context context)
        {
            return Instance;
        }

        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags)
        {
            bool wasShown = SoftInputShown;
            SoftInputShown = false;
            return wasShown;
        }

        public bool ShowSoftInput(View view, ShowFlags flags)
        {
            // This ignores the view and flags and always reports true, whereas Android's
            // ShowSoftInput gives false when the view is not the one being served input.
            SoftInputShown = true;
            return true;
        }

        public void ToggleSoftInput(ShowFlags showFlags, HideSoftInputFlags hideFlags)
        {
            SoftInputShown = !SoftInputShown;
        }
    }

    [Flags]
    public enum HideSoftInputFlags
    {
        None = 0,
        ImplicitOnly = 1,
        NotAlways = 2,
    }

    [Flags]
    public enum ShowFlags
    {
        Implicit = 1,
        Forced = 2,
    }

    public enum ImeAction
    {
        ImeNull = 0,
        Go = 2,
        Search = 3,
        Send = 4,
        Next = 5,
        Done = 6,
    }
}
