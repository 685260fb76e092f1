// Stand-in for Xamarin.Android's Mono.Android: Android.Views.View, a plain view that keeps its properties and raises its events.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views.Animations;

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        /// <summary>
        /// One focused view for the whole process, shared by every window, unlike Android, where
        /// each window keeps its own focus.
        /// </summary>
        private static View focused;

        private ViewStates visibility = ViewStates.Visible;
        private bool enabled = true;
        private Dictionary<int, Java.Lang.Object> keyedTags;
        private int measuredWidth = -1;
        private int measuredHeight = -1;
        private IOnClickListener clickListener;
        private bool pressed;
        private bool longPressed;
        private Action checkForLongPress;

        public View(Context context)
        {
            Context = context;
            Id = -1;
        }

        /// <summary>
        /// The attributes and style are ignored, so nothing from a layout's XML is applied, unlike
        /// Android, which reads them.
        /// </summary>
        public View(Context context, IAttributeSet attrs) : this(context)
        {
        }

        public View(Context context, IAttributeSet attrs, int defStyle) : this(context)
        {
        }

        // True for the root of a shown window (an activity's decor view, a dialog's, a shown popup's or toast's content).
        internal bool IsWindowRoot
        {
            get { return isWindowRoot; }
            set
            {
                isWindowRoot = value;
                if (value)
                {
                    Android.Widget.ListView.LayOutDeferred(this);
                    Invalidate();
                }
            }
        }

        private bool isWindowRoot;

        internal int BackgroundResource { get; private set; }

        internal Drawable BackgroundDrawable { get; private set; }

        internal Color? BackgroundColor { get; private set; }

        internal Android.Views.Animations.Animation CurrentAnimation { get; private set; }

        // Not drawn since it came into a window, was shown again or was invalidated: the next frame draws it.
        internal bool Dirty { get; set; } = true;

        public Context Context { get; private set; }

        public virtual int Id { get; set; }

        public Java.Lang.Object Tag { get; set; }

        public virtual ViewStates Visibility
        {
            get { return visibility; }
            set
            {
                if (visibility == ViewStates.Gone && value == ViewStates.Visible)
                {
                    Android.Widget.ListView.LayOutDeferred(this, true);
                }
                if (visibility != ViewStates.Visible && value == ViewStates.Visible)
                {
                    Invalidate();
                }
                visibility = value;
            }
        }

        public virtual bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        public bool Clickable { get; set; }

        public bool LongClickable { get; set; }

        public bool Focusable { get; set; }

        public bool FocusableInTouchMode { get; set; }

        public bool Selected { get; set; }

        public float Alpha { get; set; } = 1f;

        public bool DrawingCacheEnabled { get; set; }

        public bool VerticalScrollBarEnabled { get; set; } = true;

        public float TranslationX { get; set; }

        public float TranslationY { get; set; }

        public int ScrollX { get; set; }

        public int ScrollY { get; set; }

        public int PaddingLeft { get; private set; }

        public int PaddingTop { get; private set; }

        public int PaddingRight { get; private set; }

        public int PaddingBottom { get; private set; }

        public int MinimumWidth { get; private set; }

        public int MinimumHeight { get; private set; }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public IViewParent Parent { get; internal set; }

        public Resources Resources
        {
            get { return Context == null ? null : Context.Resources; }
        }

        public IBinder WindowToken
        {
            // A new Binder on every call, so two calls never give the same token, unlike Android,
            // where a view's window token is one object for the life of its window.
            get { return RootView.IsWindowRoot ? new Binder() : null; }
        }

        public View RootView
        {
            get
            {
                var view = this;
                while (view.Parent is View)
                {
                    view = (View)view.Parent;
                }
                return view;
            }
        }

        // Nothing is laid out: a view is as large as its layout parameters say, else as its parent, else the screen.
        public int Width
        {
            get { return LayoutSize(true); }
        }

        public int Height
        {
            get { return LayoutSize(false); }
        }

        public int Left
        {
            // Always 0, unlike Android, which gives the view's left edge within its parent after
            // layout.
            get { return 0; }
        }

        // A list row's place in its list (ListView stacks its rows); every other view stands at 0,0 of its parent.
        public int Top { get; internal set; }

        public int Bottom
        {
            get { return Top + Height; }
        }

        public int MeasuredWidth
        {
            get { return measuredWidth >= 0 ? measuredWidth : Width; }
        }

        public int MeasuredHeight
        {
            get { return measuredHeight >= 0 ? measuredHeight : Height; }
        }

        public bool IsShown
        {
            get
            {
                View view = this;
                while (true)
                {
                    if (view.Visibility != ViewStates.Visible)
                    {
                        return false;
                    }
                    if (view.IsWindowRoot)
                    {
                        return true;
                    }
                    view = view.Parent as View;
                    if (view == null)
                    {
                        return false;
                    }
                }
            }
        }

        public bool IsFocused
        {
            get { return focused == this; }
        }

        public virtual bool HasFocus
        {
            get { return IsFocused; }
        }

        internal static View FocusedView
        {
            get { return focused; }
        }

        public event EventHandler Click
        {
            add { ClickHandlers += value; Clickable = true; }
            remove { ClickHandlers -= value; }
        }

        private event EventHandler ClickHandlers;

        public event EventHandler<FocusChangeEventArgs> FocusChange;

        public event EventHandler<KeyEventArgs> KeyPress;

        public event EventHandler<LongClickEventArgs> LongClick
        {
            add { LongClickHandlers += value; LongClickable = true; }
            remove { LongClickHandlers -= value; }
        }

        private event EventHandler<LongClickEventArgs> LongClickHandlers;

        public event EventHandler<TouchEventArgs> Touch;

        public float GetX()
        {
            return Left + TranslationX;
        }

        public float GetY()
        {
            return Top + TranslationY;
        }

        public void GetLocationOnScreen(int[] location)
        {
            location[0] = (int)GetX();
            location[1] = (int)GetY();
            // Only the ancestors' Top values are added, to y; scroll offsets and the window's own
            // place on screen are not, unlike Android.
            for (var parent = Parent as View; parent != null; parent = parent.Parent as View)
            {
                location[1] += parent.Top;
            }
        }

        public View FindViewById(int id)
        {
            return FindViewTraversal(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)FindViewTraversal(id);
        }

        internal virtual View FindViewTraversal(int id)
        {
            return Id == id ? this : null;
        }

        public Java.Lang.Object GetTag(int key)
        {
            Java.Lang.Object value = null;
            if (keyedTags != null)
            {
                keyedTags.TryGetValue(key, out value);
            }
            return value;
        }

        public void SetTag(int key, Java.Lang.Object tag)
        {
            if (keyedTags == null)
            {
                keyedTags = new Dictionary<int, Java.Lang.Object>();
            }
            keyedTags[key] = tag;
        }

        public void SetOnClickListener(IOnClickListener l)
        {
            clickListener = l;
            Clickable = true;
        }

        public virtual bool PerformClick()
        {
            var handlers = ClickHandlers;
            if (handlers == null && clickListener == null)
            {
                return false;
            }
            if (clickListener != null)
            {
                clickListener.OnClick(this);
            }
            if (handlers != null)
            {
                handlers(this, EventArgs.Empty);
            }
            return true;
        }

        public virtual bool PerformLongClick()
        {
            var handlers = LongClickHandlers;
            if (handlers == null)
            {
                return false;
            }
            var args = new LongClickEventArgs(true);
            handlers(this, args);
            return args.Handled;
        }

        public virtual bool DispatchTouchEvent(MotionEvent e)
        {
            var handlers = Touch;
            if (handlers != null && Enabled)
            {
                var args = new TouchEventArgs(true, e);
                handlers(this, args);
                if (args.Handled)
                {
                    return true;
                }
            }
            return OnTouchEvent(e);
        }

        // As Android's View: a press held for the long-press timeout raises LongClick, and a press that did not end in
        // one, lifted inside the view, is a click.
        public virtual bool OnTouchEvent(MotionEvent e)
        {
            if (!Clickable && !LongClickable)
            {
                return false;
            }
            switch (Enabled ? e.Action & MotionEventActions.Mask : MotionEventActions.Mask)
            {
                case MotionEventActions.Down:
                    pressed = true;
                    longPressed = false;
                    if (LongClickable)
                    {
                        checkForLongPress = () => longPressed = pressed && PerformLongClick();
                        Looper.PostToMain(checkForLongPress, ViewConfiguration.LongPressTimeout);
                    }
                    break;
                case MotionEventActions.Move:
                    // The press ends on the first move outside the exact bounds, with no touch
                    // slop around them as Android allows.
                    pressed = pressed && e.GetX() >= 0 && e.GetY() >= 0 && e.GetX() < Width && e.GetY() < Height;
                    break;
                case MotionEventActions.Up:
                case MotionEventActions.Cancel:
                    if (pressed && !longPressed && e.Action == MotionEventActions.Up)
                    {
                        // The click runs at once, inside the Up, where Android posts it to the
                        // message queue to run afterwards.
                        PerformClick();
                    }
                    pressed = false;
                    Looper.MainLooper.RemoveAll(a => a == checkForLongPress);
                    break;
            }
            return true;
        }

        public virtual bool DispatchKeyEvent(KeyEvent e)
        {
            var handlers = KeyPress;
            if (handlers == null)
            {
                return false;
            }
            var args = new KeyEventArgs(true, e.KeyCode, e);
            handlers(this, args);
            return args.Handled;
        }

        public bool RequestFocus()
        {
            if (!Focusable && !FocusableInTouchMode || Visibility != ViewStates.Visible || !Enabled)
            {
                return false;
            }
            if (focused == this)
            {
                return true;
            }
            var old = focused;
            focused = this;
            if (old != null)
            {
                old.OnFocusChanged(false);
            }
            OnFocusChanged(true);
            return true;
        }

        public bool RequestFocusFromTouch()
        {
            return RequestFocus();
        }

        public virtual void ClearFocus()
        {
            if (focused == this)
            {
                focused = null;
                OnFocusChanged(false);
            }
        }

        internal virtual void OnFocusChanged(bool gainFocus)
        {
            var handlers = FocusChange;
            if (handlers != null)
            {
                handlers(this, new FocusChangeEventArgs(gainFocus));
            }
        }

        public void BringToFront()
        {
            var parent = Parent as ViewGroup;
            if (parent != null)
            {
                parent.MoveToFront(this);
            }
        }

        // An animation ends on the next message of the UI queue: no frames of it are drawn, so nothing runs in between.
        public void StartAnimation(Android.Views.Animations.Animation animation)
        {
            CurrentAnimation = animation;
            animation.StartOn(this);
        }

        public void ClearAnimation()
        {
            var animation = CurrentAnimation;
            CurrentAnimation = null;
            if (animation != null)
            {
                animation.Cancel();
            }
        }

        // As on a device: the view is drawn again on the next frame (AndroidHost.RequestFrame).
        public void Invalidate()
        {
            Dirty = true;
            Android.App.AndroidHost.RequestFrame();
        }

        /// <summary>
        /// Does nothing, unlike Android, which redraws the view when the drawable is one the view
        /// itself uses.
        /// </summary>
        public void InvalidateDrawable(Drawable drawable)
        {
        }

        public void SetBackgroundColor(Color color)
        {
            // Only the colour is recorded; a background drawable or resource set earlier stays,
            // unlike Android, where the colour replaces the background.
            BackgroundColor = color;
        }

        public void SetBackgroundDrawable(Drawable d)
        {
            BackgroundDrawable = d;
            BackgroundResource = 0;
        }

        public void SetBackgroundResource(int resid)
        {
            BackgroundResource = resid;
            BackgroundDrawable = null;
        }

        /// <summary>
        /// The layer type and paint are ignored.
        /// </summary>
        public void SetLayerType(LayerType layerType, Paint paint)
        {
        }

        public void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        public void SetMinimumHeight(int minHeight)
        {
            MinimumHeight = minHeight;
        }

        public void SetMinimumWidth(int minWidth)
        {
            MinimumWidth = minWidth;
        }

        public Bitmap GetDrawingCache(bool autoScale)
        {
            // A new blank bitmap of the view's size, at least 1 by 1, on every call, with nothing
            // drawn on it and DrawingCacheEnabled not checked, unlike Android, which renders the
            // view into a cache.
            return Bitmap.CreateBitmap(Math.Max(1, Width), Math.Max(1, Height), Bitmap.Config.Argb8888);
        }

        public void DestroyDrawingCache()
        {
        }

        public void ScrollTo(int x, int y)
        {
            int oldX = ScrollX;
            int oldY = ScrollY;
            ScrollX = x;
            ScrollY = y;
            if (oldX != x || oldY != y)
            {
                OnScrollChanged(x, y, oldX, oldY);
            }
        }

        public void Measure(int widthMeasureSpec, int heightMeasureSpec)
        {
            OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
        {
            this.measuredWidth = measuredWidth;
            this.measuredHeight = measuredHeight;
        }

        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            SetMeasuredDimension(DefaultSize(true, widthMeasureSpec), DefaultSize(false, heightMeasureSpec));
        }

        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
        }

        protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
        }

        protected virtual void OnScrollChanged(int l, int t, int oldl, int oldt)
        {
        }

        protected virtual bool OverScrollBy(int deltaX, int deltaY, int scrollX, int scrollY, int scrollRangeX, int scrollRangeY, int maxOverScrollX, int maxOverScrollY, bool isTouchEvent)
        {
            // The scroll moves by the full delta with no clamping to the range or overscroll
            // limits, and false is always returned, unlike Android, which clamps, calls
            // onOverScrolled and tells whether it clamped.
            ScrollTo(scrollX + deltaX, scrollY + deltaY);
            return false;
        }

        public virtual void Draw(Canvas canvas)
        {
            // Only OnDraw runs: no background, children or scroll bars are drawn, unlike Android's
            // Draw.
            OnDraw(canvas);
        }

        protected virtual void OnDraw(Canvas canvas)
        {
        }

        private int DefaultSize(bool width, int measureSpec)
        {
            // Unspecified gives the layout size, where Android's default gives the suggested
            // minimum size; AtMost and Exactly give the spec's size as in Android.
            return MeasureSpec.GetMode(measureSpec) == MeasureSpecMode.Unspecified ? LayoutSize(width) : MeasureSpec.GetSize(measureSpec);
        }

        private int LayoutSize(bool width)
        {
            var lp = LayoutParameters;
            int size = lp == null ? ViewGroup.LayoutParams.MatchParent : (width ? lp.Width : lp.Height);
            if (size >= 0)
            {
                return size;
            }
            var parent = Parent as View;
            if (parent != null)
            {
                return width ? parent.Width : parent.Height;
            }
            var metrics = Resources == null ? null : Resources.DisplayMetrics;
            return metrics == null ? 0 : (width ? metrics.WidthPixels : metrics.HeightPixels);
        }

        public interface IOnClickListener : Android.Runtime.IJavaObject
        {
            void OnClick(View v);
        }

        public static class MeasureSpec
        {
            private const int ModeMask = 3 << 30;

            public static MeasureSpecMode GetMode(int measureSpec)
            {
                return (MeasureSpecMode)(measureSpec & ModeMask);
            }

            public static int GetSize(int measureSpec)
            {
                return measureSpec & ~ModeMask;
            }

            public static int MakeMeasureSpec(int size, MeasureSpecMode mode)
            {
                return (size & ~ModeMask) | ((int)mode & ModeMask);
            }
        }

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus)
            {
                HasFocus = hasFocus;
            }

            public bool HasFocus { get; private set; }
        }

        public class KeyEventArgs : EventArgs
        {
            public KeyEventArgs(bool handled, Keycode keyCode, KeyEvent e)
            {
                Handled = handled;
                KeyCode = keyCode;
                Event = e;
            }

            public bool Handled { get; set; }

            public Keycode KeyCode { get; private set; }

            public KeyEvent Event { get; private set; }
        }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled)
            {
                Handled = handled;
            }

            public bool Handled { get; set; }
        }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e)
            {
                Handled = handled;
                Event = e;
            }

            public bool Handled { get; set; }

            public MotionEvent Event { get; private set; }
        }
    }
}
