/*
 * Scroll view that intercepts child touches only when State is 1. It reports each touch it handles
 * through Touched and each new vertical scroll offset through Scrolled, while keeping normal
 * scrolling.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Widget;
using Android.Views;
using Android.Graphics;
using Android.Graphics.Drawables.Shapes;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.App;
using Android.Media;
using Android.OS;
using Android.Text;
using System.Net.Sockets;
using Android.Locations;
using Android.Net.Sip;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using weldavan.quarelio.fund.android;


namespace weldavan.quarelio.fund.android.ui
{
	public class RightZoneScrollLayer:ScrollView
	{
		public event Action<MotionEvent> Touched;
		public event Action<int> Scrolled;
		public int State = -1;

		public RightZoneScrollLayer (Context context, IAttributeSet attrs) : base (context, attrs)
		{


		}

		public override bool OnInterceptTouchEvent (MotionEvent ev)
		{
			switch (State) {
			case 0:
				return false;
			case 1:
				return true;
			default:
				return false;
			}
		}

		public override bool OnTouchEvent (MotionEvent e)
		{
			// Touched needs a subscriber or this throws; the base call still performs the
			// scrolling and decides whether the touch is consumed.
			Touched (e);
			return base.OnTouchEvent (e);
		}

		protected override void OnScrollChanged (int l, int t, int oldl, int oldt)
		{
			// Scrolled gets the new top offset t before the base class is told; it needs a
			// subscriber or this throws.
			int y = t;
			Scrolled (y);
			base.OnScrollChanged (l, t, oldl, oldt);
		}
	}
}
