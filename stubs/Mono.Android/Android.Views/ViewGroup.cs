// Stand-in for Xamarin.Android's Mono.Android: Android.Views.ViewGroup, a view that keeps its children.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views.Animations;

namespace Android.Views
{
    public interface IViewParent : Android.Runtime.IJavaObject
    {
        IViewParent Parent { get; }

        void RequestDisallowInterceptTouchEvent(bool disallowIntercept);
    }

    public abstract class ViewGroup : View, IViewParent
    {
        private readonly List<View> children = new List<View>();
        private View touchTarget;
        private bool disallowIntercept;

        protected ViewGroup(Context context) : base(context)
        {
        }

        protected ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected ViewGroup(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        // Raised when a layout animation ends; the stand-in runs none.
#pragma warning disable 67
        public event EventHandler<Android.Views.Animations.Animation.AnimationEndEventArgs> AnimationEnd;
#pragma warning restore 67

        // The view under the finger while the host delivers a touch (AndroidHost.Touch): nothing is laid out, so the
        // host names it, and a down goes to the child on the way to it.
        internal static View Touched { get; set; }

        public int ChildCount
        {
            get { return children.Count; }
        }

        public View FocusedChild
        {
            get
            {
                foreach (var child in children)
                {
                    if (child.HasFocus)
                    {
                        return child;
                    }
                }
                return null;
            }
        }

        public override bool HasFocus
        {
            get { return IsFocused || FocusedChild != null; }
        }

        public View GetChildAt(int index)
        {
            return index >= 0 && index < children.Count ? children[index] : null;
        }

        public virtual void AddView(View child)
        {
            AddView(child, -1, child.LayoutParameters);
        }

        public virtual void AddView(View child, int index)
        {
            AddView(child, index, child.LayoutParameters);
        }

        public virtual void AddView(View child, LayoutParams @params)
        {
            AddView(child, -1, @params);
        }

        public virtual void AddView(View child, int index, LayoutParams @params)
        {
            if (child.Parent != null)
            {
                throw new Java.Lang.IllegalStateException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            }
            if (@params != null)
            {
                child.LayoutParameters = @params;
            }
            if (index < 0 || index > children.Count)
            {
                children.Add(child);
            }
            else
            {
                children.Insert(index, child);
            }
            child.Parent = this;
            if (child.WindowToken != null)
            {
                Android.Widget.ListView.LayOutDeferred(child);
                child.Invalidate();
            }
        }

        public virtual void RemoveView(View view)
        {
            if (children.Remove(view))
            {
                Detach(view);
            }
        }

        public virtual void RemoveAllViews()
        {
            var old = children.ToArray();
            children.Clear();
            foreach (var child in old)
            {
                Detach(child);
            }
        }

        // As Android's ViewGroup: a down asks OnInterceptTouchEvent, then goes to the child under the finger; the child
        // that takes it gets the rest of the gesture until this group intercepts one (the child then gets Cancel).
        public override bool DispatchTouchEvent(MotionEvent e)
        {
            var action = e.Action & MotionEventActions.Mask;
            if (action == MotionEventActions.Down)
            {
                touchTarget = null;
                disallowIntercept = false;
            }
            bool intercepted = action != MotionEventActions.Down && touchTarget == null || !disallowIntercept && OnInterceptTouchEvent(e);
            bool handled;
            if (action == MotionEventActions.Down && !intercepted)
            {
                for (int i = children.Count - 1; i >= 0 && touchTarget == null; i--)
                {
                    var child = children[i];
                    if (child.Visibility == ViewStates.Visible && Touched != null && (child == Touched || IsAncestor(child, Touched)) && child.DispatchTouchEvent(e))
                    {
                        touchTarget = child;
                    }
                }
                handled = touchTarget != null || base.DispatchTouchEvent(e);
            }
            else if (touchTarget == null)
            {
                handled = base.DispatchTouchEvent(e);
            }
            else
            {
                var target = touchTarget;
                touchTarget = intercepted ? null : target;
                // The same event goes on to the child in this group's coordinates, unlike Android,
                // which offsets it into the child's; a Cancel is a new event at the same x and y.
                handled = target.DispatchTouchEvent(intercepted ? MotionEvent.Obtain(0, 0, MotionEventActions.Cancel, e.GetX(), e.GetY(), MetaKeyStates.None) : e);
            }
            if (action == MotionEventActions.Up || action == MotionEventActions.Cancel)
            {
                touchTarget = null;
            }
            return handled;
        }

        public virtual bool OnInterceptTouchEvent(MotionEvent ev)
        {
            return false;
        }

        public virtual void RequestDisallowInterceptTouchEvent(bool disallowIntercept)
        {
            this.disallowIntercept = disallowIntercept;
            if (Parent != null)
            {
                Parent.RequestDisallowInterceptTouchEvent(disallowIntercept);
            }
        }

        public static int GetChildMeasureSpec(int spec, int padding, int childDimension)
        {
            if (childDimension >= 0)
            {
                return MeasureSpec.MakeMeasureSpec(childDimension, MeasureSpecMode.Exactly);
            }
            int size = Math.Max(0, MeasureSpec.GetSize(spec) - padding);
            var mode = MeasureSpec.GetMode(spec);
            if (childDimension == LayoutParams.WrapContent && mode == MeasureSpecMode.Exactly)
            {
                mode = MeasureSpecMode.AtMost;
            }
            return MeasureSpec.MakeMeasureSpec(size, mode);
        }

        internal override View FindViewTraversal(int id)
        {
            if (Id == id)
            {
                return this;
            }
            foreach (var child in children.ToArray())
            {
                var found = child.FindViewTraversal(id);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        internal void MoveToFront(View child)
        {
            if (children.Remove(child))
            {
                children.Add(child);
            }
        }

        private static void Detach(View child)
        {
            child.Parent = null;
            var focused = FocusedView;
            if (focused != null && (focused == child || IsAncestor(child, focused)))
            {
                focused.ClearFocus();
            }
        }

        private static bool IsAncestor(View ancestor, View view)
        {
            for (var p = view.Parent as View; p != null; p = p.Parent as View)
            {
                if (p == ancestor)
                {
                    return true;
                }
            }
            return false;
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int FillParent = -1;
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public LayoutParams(LayoutParams source) : this(source.Width, source.Height)
            {
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height)
            {
            }

            public MarginLayoutParams(LayoutParams source) : base(source)
            {
            }

            public int LeftMargin { get; set; }

            public int TopMargin { get; set; }

            public int RightMargin { get; set; }

            public int BottomMargin { get; set; }

            public void SetMargins(int left, int top, int right, int bottom)
            {
                LeftMargin = left;
                TopMargin = top;
                RightMargin = right;
                BottomMargin = bottom;
            }
        }
    }

    // The root of a window: an activity's or a dialog's content goes in here.
    internal sealed class DecorView : ViewGroup
    {
        public DecorView(Context context) : base(context)
        {
            IsWindowRoot = true;
        }
    }
}
