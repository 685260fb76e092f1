/*
 * A RelativeLayout that raises Onmesure from layout passes that report no change in size or
 * position, skipping the first such pass.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;

namespace weldavan.quarelio.fund.android.ui
{
    public class MyRelativeLayout : RelativeLayout
    {
        public MyRelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public event Action Onmesure;

        /// <summary>
        /// Set to true on the first unchanged layout pass and never reset.
        /// </summary>
        public bool first;
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            // The first unchanged pass only sets first, and every later unchanged pass fires
            // Onmesure. Onmesure is invoked directly, so a handler must be attached by then.
            if (!changed)
            {
                if (first)
                {
                    Onmesure();
                }
                first = true;
            }
            base.OnLayout(changed, l, t, r, b);
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
        }
    }
}
