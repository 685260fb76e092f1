/*
 * A FrameLayout that can be inflated from layout XML through its context-and-attributes
 * constructor; its measure and layout overrides pass straight to FrameLayout, so it sizes and
 * places children exactly as the base class does.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace weldavan.quarelio.fund.android
{
    public class MyFrameLayout : FrameLayout
    {
        public bool first = false;

        public MyFrameLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

		public event Action Onmesure; 

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);
        }
    }
}
