// Stand-in for Xamarin.Android's Mono.Android: Android.Views.Window, IWindowManager and their layout parameters.
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;

namespace Android.Views
{
    public class Window : Java.Lang.Object
    {
        internal Window(Context context)
        {
            DecorView = new DecorView(context);
        }

        public View DecorView { get; private set; }

        internal ViewGroup Content
        {
            get { return (ViewGroup)DecorView; }
        }
    }

    public interface IWindowManager : Android.Runtime.IJavaObject
    {
        void AddView(View view, ViewGroup.LayoutParams @params);

        void RemoveView(View view);

        void UpdateViewLayout(View view, ViewGroup.LayoutParams @params);
    }

    // The window manager keeps the overlay views it was given, each as a shown window root.
    internal sealed class WindowManager : Java.Lang.Object, IWindowManager
    {
        internal static readonly List<View> Views = new List<View>();

        public void AddView(View view, ViewGroup.LayoutParams @params)
        {
            view.LayoutParameters = @params;
            view.IsWindowRoot = true;
            // The same view can be added twice and is then listed twice, unlike Android, which
            // throws for a view already added; removing a view never added also passes quietly
            // where Android throws.
            Views.Add(view);
        }

        public void RemoveView(View view)
        {
            view.IsWindowRoot = false;
            Views.Remove(view);
        }

        public void UpdateViewLayout(View view, ViewGroup.LayoutParams @params)
        {
            view.LayoutParameters = @params;
        }
    }

    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(MatchParent, MatchParent)
        {
            Alpha = 1f;
        }

        public float Alpha { get; set; }

        public WindowManagerFlags Flags { get; set; }

        public Format Format { get; set; }

        public GravityFlags Gravity { get; set; }

        public int WindowAnimations { get; set; }

        public int X { get; set; }

        public int Y { get; set; }
    }

    public class ViewConfiguration : Java.Lang.Object
    {
        private readonly Context context;

        private ViewConfiguration(Context context)
        {
            this.context = context;
        }

        public static int LongPressTimeout
        {
            get { return 500; }
        }

        public int ScaledEdgeSlop
        {
            get { return (int)(12 * context.Resources.DisplayMetrics.Density); }
        }

        public static ViewConfiguration Get(Context context)
        {
            return new ViewConfiguration(context);
        }
    }
}
