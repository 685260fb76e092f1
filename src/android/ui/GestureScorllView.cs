/*
 * A horizontal scroll view that tells its FundListFragment to disable gestures when a finger
 * touches down, and to enable them again on up or cancel. Scrolling itself is left to the base
 * class.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace weldavan.quarelio.fund.android.ui
{
    public class GestureScorllView : HorizontalScrollView
    {
        public GestureScorllView(Context context) : base(context) { }
        public GestureScorllView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }
        public GestureScorllView(Context context, IAttributeSet attrs) :base(context, attrs) { }
        /// <summary>
        /// Must be set before the first down, up or cancel event, because those dereference it.
        /// </summary>
        public FundListFragment Viewcontroller { get; set; }
        public override bool OnTouchEvent(MotionEvent e)
        {
            switch (e.Action & MotionEventActions.Mask)
            {
                case MotionEventActions.Down:
                    Viewcontroller.DisableGesture();
                    return base.OnTouchEvent(e);              

                case MotionEventActions.Move:
                    return base.OnTouchEvent(e);

                case MotionEventActions.Up:
                case MotionEventActions.Cancel:
                    Viewcontroller.EnableGesture();
                    return base.OnTouchEvent(e);
            }
            // Any other action, such as a second pointer going down, is neither passed to the base
            // class nor consumed.
            return false;
        }
    }
}
