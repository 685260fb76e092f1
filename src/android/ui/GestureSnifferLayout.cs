/*
 * A FrameLayout that watches horizontal swipes made over its children and reports them as global
 * gesture events. OnInterceptTouchEvent feeds each event to a GestureDetector while State is
 * Enable. Once OnScroll sees more than 20dp of horizontal movement, it clears EnableChildTouch, so
 * interception returns true and later events reach this layout's OnTouchEvent. There, a Move more
 * than 60dp from the scroll's start x sends SlideToLeft or SlideToRight through MainController and
 * sets State to Disable. Up restores both flags for the next gesture.
 */
using System;

using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.entity;
using weldavan.common.utils;

namespace weldavan.quarelio.fund.android.ui
{
    public class GestureSnifferLayout : FrameLayout, GestureDetector.IOnGestureListener
    {
        /// <summary>
        /// Disable stops both detector feeding and swipe reporting, so one drag sends at most one
        /// slide event until Up.
        /// </summary>
        public GestureState State;
        private TDLog logger = TDLogFactory.GetLog("GestureSnifferLayout");

        /// <summary>
        /// True lets children receive touches; false makes OnInterceptTouchEvent take over the
        /// gesture.
        /// </summary>
        bool EnableChildTouch;

        private Android.Views.GestureDetector mGestureDetector;

        IPlatformTools PlatformTools;
        public GestureSnifferLayout(Context context)
            : base(context)
        {
            Initialize();
        }

        public GestureSnifferLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize();
        }

        public GestureSnifferLayout(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            Initialize();
        }

        void Initialize()
        {
            // This layout is its own listener; of the callbacks, only OnScroll changes state.
            mGestureDetector = new GestureDetector(this);
            State = GestureState.Enable;
            EnableChildTouch = true;

            PlatformTools = ObjectService.Get<IPlatformTools>();
        }

        float originx;
        float originy;

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            if (State == GestureState.Enable)
            {
                mGestureDetector.OnTouchEvent(ev);
            }
            // The detector sees the event even while children keep it. Returning true sends the
            // rest of the gesture to OnTouchEvent.
            return !this.EnableChildTouch;
        }
        public override bool OnTouchEvent(MotionEvent e)
        {
            switch (e.Action & MotionEventActions.Mask)
            {
                // Returning true on Down keeps this view receiving the rest of the gesture when no
                // child consumed it.
                case MotionEventActions.Down:
                    return true;
                case MotionEventActions.Move:
                    if (State == GestureState.Enable)
                    {
                        // Example: if Dp2Px(60) is 180 px and originx is 500, an x of 300 gives
                        // 200 > 180, a SlideToLeft; an x of 700 gives -200 < -180, a SlideToRight.
                        if (originx - e.GetX() > PlatformTools.Dp2Px(60))
                        {
                            State = GestureState.Disable;
                            MainController.Instance.NotifyGlobalEvent(this, new GlobalEventGestureArgs(GestureOperateType.SlideToLeft));
                        }
                        else if (originx - e.GetX() < -PlatformTools.Dp2Px(60))
                        {
                            State = GestureState.Disable;
                            MainController.Instance.NotifyGlobalEvent(this, new GlobalEventGestureArgs(GestureOperateType.SlideToRight));
                        }
                    }
                    return true;
                case MotionEventActions.Up:
                    // Only Up resets the flags; other actions reach default and return false.
                    EnableChildTouch = true;
                    State = GestureState.Enable;
                    return true;
                default:
                    break;
            }

            return false;
        }

        public bool OnDown(MotionEvent e)
        {
            return false;
        }

        public bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
        {
            return false;
        }

        public void OnLongPress(MotionEvent e)
        {

        }

        public bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY)
        {
            // e1 is the down event that began the scroll, so originx is where the finger first
            // touched.
            originx = e1.GetX();
            originy = e1.GetY();
            // The 20dp threshold applies in either horizontal direction; vertical movement is not
            // considered.
            if (Math.Abs(e1.GetX() - e2.GetX()) > PlatformTools.Dp2Px(20))
            {
                this.EnableChildTouch = false;
            }
            return false;
        }

        public void OnShowPress(MotionEvent e)
        {
        }

        public bool OnSingleTapUp(MotionEvent e)
        {
            return false;
        }

    }
}
