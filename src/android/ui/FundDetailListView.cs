/*
 * ListView whose touch interception can be turned off: with ScrolledEnabled false,
 * OnInterceptTouchEvent always returns false, so touches stay with child views instead of becoming
 * list scrolls.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace weldavan.quarelio.fund.android.ui
{
    public class FundDetailListView : ListView
    {
		public bool ScrolledEnabled = true;
		
        public FundDetailListView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
			if(ScrolledEnabled)
				return base.OnInterceptTouchEvent(ev);
			else
				return false;
        }

	}
}
