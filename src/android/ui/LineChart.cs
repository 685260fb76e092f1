/*
 * Draws a line chart of time/value points as a custom Android view. The chart has an orange line,
 * a gradient-filled area under the line, gray rules at the top and bottom of the plot, and one
 * highlighted point with its time and amount printed above the plot. On the first OnDraw that has
 * at least two points, the view takes its own size, converts dp sizes to pixels and derives the
 * value-to-pixel scale; drawData then renders using those cached values. Touch down and move pick
 * the nearest point index and redraw, while disabling the controller's gestures until up or
 * cancel. Without a touch, the last point is highlighted.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using weldavan.common.utils;
using weldavan.android.common.entity;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.mono.biz.gateway.client;
using System.Collections.Generic;
using Android.Graphics;

namespace weldavan.quarelio.fund.android.ui
{
	public class LineChart : Android.Views.View
	{
		public List<MyAssetDetailController.TimeValue> listItem { get; set; }
		public MyAssetDetailController.ChartColor chartColor { get; set; }
		private float width;
		private float height;

		/// <summary>
		/// Filled from listItem on the first draw. Together with intervel they fix the vertical
		/// scale until FirstInit is cleared.
		/// </summary>
		public float maxvalue ;
		public float minvalue ;

		private int currentItem;
		private int oldItem;
		private float averageWidth;
		private float averageHeight;
		/// <summary>
		/// Pixels per value unit. Every y coordinate in drawData is (top value - value) * this
		/// factor + header.
		/// </summary>
		private float averageHeightforOne;
		
		public bool istouch = false;

		private float radiusLengthWhite;
		private float radiusLengthRed;

		public IPlatformTools PlatformTools { get; set; }

		public float padding;
		public float footer;
		public float header;

		/// <summary>
		/// Count of leading points included in the line and the filled area. The drawing loops skip
		/// indices past the end of listItem.
		/// </summary>
		public int CurrentItmeNO = 0;

		public MyAssertDetailFragment ViewController {
			get;
			set;
		}
		
		private float average;
		
		private float intervel;

		/// <summary>
		/// Once true, OnDraw reuses the cached size, min/max and scale. Setting it back to false
		/// makes the next draw recompute them, for example after listItem or the view size changes.
		/// </summary>
		public bool FirstInit = false;

		public float textsize = 0;
		public float timeTextsize = 0;
		public float valueTexsize = 0;

		public LineChart(Context context)
				: base(context)
		{
		}

		public LineChart(Context context, IAttributeSet attrs, int defStyle)
				: base(context, attrs, defStyle)
		{
		}

		public LineChart(Context context, IAttributeSet attrs)
				: base(context, attrs)
		{
		}

		
		protected override void OnDraw (Canvas canvas)
		{
			base.OnDraw(canvas);
			// With fewer than two points nothing is drawn and no scale is computed.
			if (listItem.Count < 2) {
				return;
			}
			if (!FirstInit) {
				width = this.Width;
				height = this.Height;

				this.radiusLengthWhite = PlatformTools.Dp2Px (7f);
				this.radiusLengthRed = PlatformTools.Dp2Px (5f);

				this.textsize = PlatformTools.Dp2Px (13f);
				this.timeTextsize = PlatformTools.Dp2Px (15f);
				this.valueTexsize = PlatformTools.Dp2Px (20f);
				
				//遍历,找出最大值和最小值
				for (int i = 0; i < listItem.Count; i++) {
					// Index 0 seeds both max and min, so the stored values from an earlier pass
					// are ignored.
					if (i == 0 || listItem[i].Value > maxvalue) {
						maxvalue = (float)listItem[i].Value;
					}
					if (i == 0)
						minvalue = (float)listItem[i].Value;
					if (listItem[i].Value < minvalue) {
						minvalue = (float)listItem[i].Value;
					}
				}
				
				//求出最大值与最小值 之间的间距
				intervel = maxvalue - minvalue;
				// A flat series gets a span of sqrt(value): all values 4 give intervel 2. An
				// all-zero series falls through to max 1 and span 1 so the later divisions stay
				// finite.
				if (intervel == 0){
					intervel =(float)Math.Sqrt(maxvalue);
				}
				if (intervel == 0) {
					maxvalue = 1;
					intervel = 1;
				}
				
				// average is 3/8 of the span, and the plot height holds five of them (15/8 of the
				// span). With the top value at max + span/5, max lands about 11% down the plot and
				// min about 64% down, leaving the lower third for the fill. Example: span 8 gives
				// average 3; a 500 px plot gives averageHeight 100 and about 33.3 px per unit.
				average = (intervel / 4)+(intervel/8);

				// Horizontal step between neighbouring points. Width 1000, padding 20 and 6 points
				// give 192 px. Math.Max keeps the divisor at least 1.
				averageWidth = ((width - 2 * padding) / Math.Max(listItem.Count - 1, 1));
				averageHeight = (height - header - footer) / 5;
				averageHeightforOne = averageHeight / average;

				FirstInit = true;
			}
			drawData(canvas);
		}

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			base.OnMeasure (widthMeasureSpec, heightMeasureSpec);
			this.SetMeasuredDimension (measureWidth (widthMeasureSpec), measureHeight (heightMeasureSpec));
		}

		/// <summary>
		/// Exactly and AtMost both take the offered size; Unspecified yields 0.
		/// </summary>
		private int measureWidth (int measureSpec) {
			int result = 0;
			var specMode = MeasureSpec.GetMode (measureSpec);
			var specSize = MeasureSpec.GetSize (measureSpec);
			if (specMode == MeasureSpecMode.Exactly) {
				result = specSize;
			} else if (specMode == MeasureSpecMode.AtMost) {
				result = specSize;
			}
			return result;
		}

		private int measureHeight (int measureSpec) {
			int result = 0;
			var specMode = MeasureSpec.GetMode (measureSpec);
			var specSize = MeasureSpec.GetSize (measureSpec);
			if (specMode == MeasureSpecMode.Exactly) {
				result = specSize;
			} else if (specMode == MeasureSpecMode.AtMost) {
				result = specSize;
			}
			return result;
		}

		private void drawData(Canvas canvas) {
			Path path = new Path();
			Paint paintgray = new Paint();
			
			paintgray.SetStyle(Paint.Style.Fill);
			paintgray.StrokeWidth = 1;
			paintgray.TextSize = textsize;
			paintgray.Color = chartColor.Gray.ToAndroid ();
			paintgray.AntiAlias = true;
			
			Paint paintblack = new Paint();
			paintblack.SetStyle(Paint.Style.Fill);
			paintblack.TextSize = textsize;
			paintblack.Color = Android.Graphics.Color.Black;
			paintblack.AntiAlias = true;
			
			//图上线的画笔
			Paint paintRedLine = new Paint();
			paintRedLine.SetStyle(Paint.Style.FillAndStroke);
			paintRedLine.StrokeWidth = 3;
			paintRedLine.Color = Color.Rgb (255,127,0);
			paintRedLine.AntiAlias = true;
			
			//图下部分的画笔
			Paint paintred = new Paint();
			paintred.SetStyle(Paint.Style.FillAndStroke);
			paintred.StrokeWidth = 1;
			paintred.Color = Color.Rgb (255,127,0);
			paintred.AntiAlias = true;
			
			// Vertical gradient from orange at y 0 to white at the view's full height, used to
			// fill the area under the line.
			Shader mShader =  new LinearGradient(0, 0, 0, height,new int[] { Color.Rgb (255,127,0),Color.Rgb (255,255,255)},null,Shader.TileMode.Repeat);
			paintred.SetShader(mShader);
			
			//红线的画笔
			Paint red = new Paint ();
			red.SetStyle (Paint.Style.FillAndStroke);
			red.StrokeWidth = 2;
			red.Color = this.chartColor.Red.ToAndroid ();
			red.AntiAlias = true;
			
			//白圆的画笔
			Paint white = new Paint ();
			white.SetStyle (Paint.Style.FillAndStroke);
			white.StrokeWidth = 2;
			white.Color = Color.White;
			white.AntiAlias = true;
			
			// Value that maps to y = header, the top edge of the plot.
			var onePartValue = this.maxvalue + this.intervel / 5;
			var bottomValue = this.minvalue - this.intervel / 5;

			// Each pass draws the segment ending at point i, so CurrentItmeNO points give
			// CurrentItmeNO - 1 segments.
			for (int i = 0; i < this.CurrentItmeNO; i++) {
				if (i > 0) {
					if (i >= this.listItem.Count) {
						continue;
					}
					float startY =  (float)(onePartValue - listItem [i - 1].Value) * averageHeightforOne + header;
					float startStopY = (float)(onePartValue - listItem [i ].Value) * averageHeightforOne + header;
					canvas.DrawLine(padding + averageWidth * (i - 1), startY ,padding + averageWidth * i, startStopY, paintRedLine);
					
				}
			}
			
			// The outline starts on the plot baseline, runs through the drawn points and drops
			// back to the baseline under point CurrentItmeNO - 1. DrawPath then fills it with the
			// gradient paint.
			path.MoveTo(padding,(height - footer) );
			for (int i = 0; i < CurrentItmeNO; i++) {
				if (i >= this.listItem.Count) {
					continue;
				}
				path.LineTo(padding + averageWidth * i, (float)((onePartValue - listItem [i].Value) * averageHeightforOne + header));
			}
			path.LineTo(padding + averageWidth * (CurrentItmeNO - 1) , (height - footer) );
			canvas.DrawPath(path, paintred);
			
			//画横线
			for (int i = 0; i < (6); i++) {
				// Of the six possible rules, only i 0 and 5 are drawn: the top at header and the
				// bottom at height - footer.
				if (i == 0 || i == 5)
					canvas.DrawLine(padding, (height - header - footer) / 5 * i + header, (width - padding), (height - header - footer) / 5 * i + header, paintgray);
			}
			
			// istouch is set on Down and never cleared in this class, so after lifting the finger
			// the chosen point stays highlighted.
			if(istouch) {
				//根据触摸的位置显示曲线和圆 和日期
				float startx = padding + averageWidth * currentItem;
				float starty = (float)(onePartValue - listItem [currentItem].Value) * averageHeightforOne + header;
				
				// The 7 dp white circle is drawn now. The 5 dp coloured circle is drawn last, over
				// the vertical line, so together they show a ring.
				RectF oval = new RectF(startx - this.radiusLengthWhite , starty - radiusLengthWhite , startx + this.radiusLengthWhite, starty + this.radiusLengthWhite);
				canvas.DrawArc(oval, 0, 360, true, white);
				
				RectF oval1 = new RectF(startx - this.radiusLengthRed , starty - this.radiusLengthRed, startx + this.radiusLengthRed , starty + this.radiusLengthRed);
				
				//时间的
				float timewith = this.listItem[currentItem].Time.Length * this.timeTextsize / 2;
				
				//数值的
				float valuewith = ("￥" + FundBiz.GetFormattedNumber(this.listItem [currentItem].Value, 2)).Length * this.valueTexsize / 2;
				
				float  timestart=startx - timewith / 2;
				float valuestart = startx - valuewith / 2 - this.valueTexsize / 4;
				
				// Each label is centred on the point, then clamped so it stays between padding and
				// width - padding. The amount label is shifted a further quarter text size left.
				if (timestart < this.padding)
					timestart = this.padding;
				if (valuestart < this.padding)
					valuestart = this.padding;
				if (timestart > this.width - this.padding - timewith)
					timestart = this.width - this.padding - timewith;
				if (valuestart > this.width - this.padding - valuewith - this.valueTexsize / 4)
					valuestart = this.width - this.padding - valuewith - this.valueTexsize / 4;

				//时间
				paintblack.TextSize = timeTextsize;
				paintblack.Color = Color.Black;
				// Both labels sit above header: the time line is textsize + valueTexsize + 10 px
				// above it and the amount 5 px higher than textsize. header has to leave room for
				// them.
				canvas.DrawText(this.listItem[currentItem].Time,timestart,this.header - this.textsize - this.valueTexsize - 10f , paintblack);


				// The sign of the value string picks the colour for the amount text, vertical line
				// and inner circle. A leading minus gives green (50,162,50); anything else gives
				// red.
				if (this.GetPercentColor(this.listItem [this.currentItem].Value.ToString())) {
					paintblack.Color = Android.Graphics.Color.Red;
					red.Color = Android.Graphics.Color.Red;
				} else {
					paintblack.Color = Color.Rgb (50,162,50);
					red.Color = Color.Rgb (50,162,50);
				}
				//数值
				paintblack.TextSize = this.valueTexsize;
				canvas.DrawText("￥" + (FundBiz.GetFormattedNumber(this.listItem[currentItem].Value, 2)) ,valuestart ,this.header - this.textsize - 5f , paintblack);
				//纵线
				canvas.DrawLine(padding + averageWidth * currentItem , this.header , padding + averageWidth * currentItem, this.height - this.footer  , red);
				
				canvas.DrawArc(oval1, 0, 360, true, red);
				
			} else {
				// With no touch the last point is highlighted. This overwrites currentItem, but
				// the next Down computes a new index anyway.
				currentItem = this.listItem.Count - 1;
				
				var startx = padding + averageWidth * currentItem;
				var starty = (float)(onePartValue - this.listItem[currentItem].Value) * averageHeightforOne + header;
				
				//白圆
				RectF oval = new RectF(startx - radiusLengthWhite , starty - radiusLengthWhite , startx + radiusLengthWhite, starty + radiusLengthWhite);
				canvas.DrawArc(oval, 0, 360, true, white);
				//红圆
				RectF oval1 = new RectF(startx - radiusLengthRed , starty - radiusLengthRed, startx + radiusLengthRed , starty + radiusLengthRed);

				//时间的
				float timewith = this.listItem[currentItem].Time.Length * timeTextsize / 2;
				
				//数值的
				float valuewith = ("￥" + FundBiz.GetFormattedNumber(this.listItem[currentItem].Value, 2)).Length * this.valueTexsize / 2;
				
				float timestart=startx - timewith / 2;
				float valuestart = startx - valuewith / 2 - valueTexsize / 4;


				if (timestart < (padding))
					timestart = padding;
				if (valuestart < (padding))
					valuestart = padding;
				if (timestart > width - padding - timewith)
					timestart = (width - padding - timewith);
				if (valuestart > width - padding - valuewith - valueTexsize / 4)
					valuestart = (width - padding - valuewith - valueTexsize / 4);

				paintblack.TextSize = timeTextsize;
				paintblack.Color = Color.Black;
				canvas.DrawText(this.listItem[currentItem].Time,timestart, this.header - this.textsize - this.valueTexsize - 10f, paintblack);
				
				if (this.GetPercentColor(this.listItem[currentItem].Value.ToString())) {
					paintblack.Color = Android.Graphics.Color.Red;
					red.Color = Android.Graphics.Color.Red;
				} else {
					paintblack.Color = Color.Rgb (50,162,50);
					red.Color = Color.Rgb (50,162,50);
				}
				//数值
				paintblack.TextSize = this.valueTexsize;
				canvas.DrawText("￥" + (FundBiz.GetFormattedNumber(this.listItem[currentItem].Value, 2)) , valuestart, this.header - this.textsize - 5f , paintblack);
				//纵线
				canvas.DrawLine(padding + averageWidth * currentItem , this.header , padding + averageWidth * currentItem, this.height - this.footer  , red);
				
				canvas.DrawArc(oval1, 0, 360, true, red);
			}
		}


		public override bool OnTouchEvent (MotionEvent e)
		{
			
			// Masking strips the pointer index bits so multi-touch action codes still match these
			// cases.
			switch (e.Action & MotionEventActions.Mask) {
			case MotionEventActions.Down:
				this.istouch = true;
				// Parent gestures are suspended while the finger scrubs the chart and resumed on
				// Up or Cancel.
				ViewController.DisableGesture ();
				float x = e.GetX () - padding;

				float shouldcurrentitem = x / averageWidth;
				
				// Rounds the position to the nearest index. With step 192, x 250 gives 1.30 and
				// index 1, while x 300 gives 1.56 and index 2. Negative x truncates toward zero
				// and is then clamped to 0.
				if (shouldcurrentitem % 1 > 0.5f)
					currentItem = (int)shouldcurrentitem + 1;
				else
					currentItem = (int)shouldcurrentitem;
				if (currentItem < 0) {
					currentItem = 0;
				}
				if (currentItem > (listItem.Count - 1)) {
					currentItem = listItem.Count - 1;
				}	
				Invalidate ();
				return true;			
			case MotionEventActions.Move:
				x = e.GetX () - padding;

				shouldcurrentitem = x / averageWidth;
				
				if (shouldcurrentitem % 1 > 0.5f)
					currentItem = (int)shouldcurrentitem + 1;
				else
					currentItem = (int)shouldcurrentitem;
				if (currentItem < 0) {
					currentItem = 0;
				}
				if (currentItem > (listItem.Count - 1)) {
					currentItem = listItem.Count - 1;
				}
				// During a move the view redraws only when the index actually changes.
				if (currentItem != oldItem) {
					oldItem = currentItem;
					Invalidate ();
				}
				return true;			
			case MotionEventActions.Up:
			case MotionEventActions.Cancel:
				ViewController.EnableGesture ();
				return true;			
			}
			// Other actions are left to the default handling.
			return false;			
		}
		
		/// <summary>
		/// Returns true for any non-empty string that does not start with a minus after trimming.
		/// Null or empty input returns false.
		/// </summary>
		public bool GetPercentColor (string percent) {
			if (string.IsNullOrEmpty (percent)) {
				return false;
			} else {
				percent = percent.Trim ();
				if (percent.StartsWith ("-")) {
					return false;
				} else {
					return true;
				}
			}			
		}


	}
}
