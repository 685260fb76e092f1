/*
 * Layout that passes its touch handling to subscribers: State 1 makes it take every touch from its
 * children, and each touch it receives is forwarded to Touched.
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
	public class RightZoneContentLayer:AbsoluteLayout
	{
		public event Action<MotionEvent> Touched;
		public event Action Measure;

		public int State = -1;
		public RightZoneDragLayer drag;
		public TextView text;
		public int specHeight;

		public RightZoneContentLayer (Context context, IAttributeSet attrs) : base (context, attrs)
		{


		}

		public override bool OnInterceptTouchEvent (MotionEvent ev)
		{
			// Intercepts only when State is 1; 0, the initial -1 and any other value let child
			// views receive touches.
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
			// Touched needs a subscriber, or this throws NullReferenceException. Returning false
			// declines a down event, so no later events of that gesture reach this view.
			Touched (e);
			return false;
		}

		private int measureWidth (int measureSpec)
		{
			int w = drag.Width;
			return measureSpec;
		}

		private int measureHeight (int measureSpec)
		{
			return measureSpec;
		}
	}


}
