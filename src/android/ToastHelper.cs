/*
 * Builds and shows short custom toasts. Every Show overload ends in the five-argument version,
 * which inflates the toast layout, puts the text into its text view and shows it with the given
 * gravity and offsets. The string-resource overload first resolves the text through the context,
 * and the plain-text overload centers the toast with zero offsets.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;

namespace weldavan.quarelio.fund.android
{
    public class ToastHelper
    {

        /// <summary>
        /// The private constructor means the class is used only through its static methods.
        /// </summary>
        private ToastHelper()
        {

        }

        /// <summary>
        /// show custom toast
        /// must show in main thread
        /// </summary>
        public static void Show(int textId, Context context)
        {
            Show(context.GetString(textId), context);
        }

        /// <summary>
        /// 显示toast
        /// 必须在主线程显示
        /// 不支持在其他线程中显示
        /// </summary>
        public static void Show(string text, Context context)
        {
            Show(text, GravityFlags.Center, 0, 0, context);
        }


        public static void Show(string text, GravityFlags gravityFlag, int xOffset, int yOffset, Context context)
        {
            // A null context makes the call return without showing anything, before any inflation
            // is tried.
            if (context == null)
                return;
                var view = LayoutInflater.From(context).Inflate(Resource.Layout.layout_activity_toast, null);
                var textview = view.FindViewById<TextView>(Resource.Id.textview_activity_toast);
                textview.Text = text;
                // Assigning View replaces the platform's default toast look with the inflated
                // layout, and Duration is fixed at Short for every call.
                var toast = new Toast(context);
                toast.View = view;
                toast.SetGravity(gravityFlag, xOffset, yOffset);
                toast.Duration = ToastLength.Short;
                toast.Show();
        }


        public static void ShowWithIcon(Drawable icon, string text, Context context)
        {
        }

        public static void ShowWithIcon(int iconId, string text, Context context)
        {
        }

        public static void ShowWithIcon(int iconId, int textId, Context context)
        {
        }


        public static void ShowFromOtherThread(int textId, Context context)
        {
        }

        public static void ShowFromOtherThread(string text, Context context)
        {
        }


        public static void ShowWithIconFromOtherThread(int iconId, string text, Context context)
        {
        }

        public static void ShowWithIconFromOtherThread(int iconId, int textId, Context context)
        {
        }

    }

}
