/*
 * Draws a filled line chart of time/value points in a custom Android view. OnDraw computes the
 * layout once, while FirstInit is false, from the view size, the value range and dp-converted text
 * and marker sizes. It then hands off to drawData, which paints grid lines, a line and gradient
 * fill over the first CurrentItmeNO points, time labels for every point, and a ringed marker with
 * its value on the last point. Controller, PlatformTools, listItem and chartColor must be set
 * before drawing, and a null Controller skips drawing entirely.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using Android.Graphics;
using weldavan.common.utils;
using weldavan.quarelio.fund.android;
using weldavan.quarelio.fund.core.controller;
using weldavan.android.common.entity;




namespace weldavan.quarelio.fund.android.ui
{
	public class CurrencyLineChart : View
	{
		float width;
		float height;
		public float maxvalue = 0;
		public float minvalue = 0;

		public List<ExtremelyIncomeDetailController.TimeValue> listItem { get; set; }
		public ExtremelyIncomeDetailController.ChartColor chartColor { get; set; }
		public IPlatformTools PlatformTools { get; set; }
		public ExtremelyIncomeDetailController Controller { get; set; }

		public float textsize = 20;
		public float timeTextsize = 26;
		public float valueTexsize = 40;

		private int currentItem = 0;
		private int oldItem = 0;

		float  averageWidth = 0; //坐标横轴的平均宽度 
		float  averageHeight = 0; //坐标轴竖轴的平均距离 
		float  averageHeightforOne = 0; //坐标轴竖轴每单位平均距离 
			
		bool istouch = false;

		private float radiusLengthWhite = 0;
		private float radiusLengthRed = 0;

		public float padding = 0;
		public float footer = 0;
		public float header = 0;
		/// <summary>
		/// Number of leading points joined by the line and the fill; drawData indexes listItem up
		/// to this count, so it must not exceed listItem.Count.
		/// </summary>
		public int CurrentItmeNO = 0;


		public CurrencyLineChart(Context context) : base(context)
		{
		}
		public CurrencyLineChart(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
		}
		public CurrencyLineChart(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		float average= 0;
		float intervel = 0;
		public bool FirstInit = false;

		protected override void OnDraw(global::Android.Graphics.Canvas canvas)
		{
			base.OnDraw(canvas);

			if (Controller == null)
			{
				return;
			}

			// Layout is cached after the first draw, so FirstInit has to be set back to false for
			// size or data changes to take effect.
			if (FirstInit == false)
			{
				width = this.Width;
				height = this.Height;
				textsize = PlatformTools.Dp2Px(10);
				timeTextsize = PlatformTools.Dp2Px(13);
				valueTexsize = PlatformTools.Dp2Px(20);
				radiusLengthWhite = PlatformTools.Dp2Px(7);
				radiusLengthRed = PlatformTools.Dp2Px(5);
 
				// The first element seeds both maxvalue and minvalue; later elements only widen
				// the range.
				for (int i = 0; i < listItem.Count; i++)
				{
					if (i == 0 || listItem[i].Value > maxvalue)
					{
						maxvalue = listItem[i].Value;
					}
					if (i == 0)
					{
						minvalue = listItem[i].Value;
					}
					if (listItem[i].Value < minvalue)
					{
						minvalue = listItem[i].Value;
					}
				}

				// When all values are equal the range falls back to the square root of the value
				// (all 16 gives 4); when that is also zero, both maxvalue and the range become 1.
				intervel = maxvalue - minvalue;
				if (intervel == 0)
				{
					intervel = (float)Math.Sqrt(maxvalue);
				}
				if (intervel == 0)
				{
					maxvalue = 1;
					intervel = 1;
				}

				// One grid band stands for three eighths of the range; with height 500, header 20,
				// footer 30 and a range of 8, a band is 90 px and one unit is 90 / 3 = 30 px.
				average = intervel / 4 + intervel / 8;


				// Math.Max keeps the divisor at least 1, so one point (or none) does not divide by
				// zero.
				averageWidth = (width - 2 * padding) / Math.Max(listItem.Count - 1, 1);
				averageHeight = (height - header - footer) / 5;
				averageHeightforOne = averageHeight / average;
				FirstInit = true;
			}

			//****** 绘制曲线 
			drawData(canvas);
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
			SetMeasuredDimension(measureWidth(widthMeasureSpec), measureHeight(heightMeasureSpec));
		}

		/// <summary>
		/// Takes the spec size for Exactly or AtMost and returns 0 for Unspecified; measureHeight
		/// works the same way.
		/// </summary>
		private int measureWidth(int measureSpec)
		{
			int result = 0;
			var specMode = MeasureSpec.GetMode(measureSpec);
			var specSize = MeasureSpec.GetSize(measureSpec);
			if (specMode == MeasureSpecMode.Exactly)
			{
				result = specSize;
			}
			else if (specMode == MeasureSpecMode.AtMost)
			{
				result = specSize;
			}
			return result;
		}

		/// <summary>
		/// 计算控件高度
		/// </summary>
		/// <param name="measureSpec"></param>
		/// <returns></returns>
		private int measureHeight(int measureSpec)
		{
			int result = 0;
			var specMode = MeasureSpec.GetMode(measureSpec);
			var specSize = MeasureSpec.GetSize(measureSpec);
			if (specMode == MeasureSpecMode.Exactly)
			{
				result = specSize;
			}
			else if (specMode == MeasureSpecMode.AtMost)
			{
				result = specSize;
			}
			return result;
		}

		private void drawData(Canvas canvas)
		{
			Path path = new Path();
			Paint paintyrRed = new Paint();
			paintyrRed.SetStyle(Paint.Style.Fill);
			paintyrRed.StrokeWidth = 1;
			paintyrRed.TextSize = textsize;
			paintyrRed.Color = chartColor.Gray.ToAndroid();
			paintyrRed.AntiAlias = true;//去锯齿

			Paint paintvalueg = new Paint();
			paintvalueg.SetStyle(Paint.Style.Fill);
			paintvalueg.TextSize = textsize;
			paintvalueg.Color = Color.Gray;
			paintvalueg.AntiAlias = true;//去锯齿


			Paint paintyr = new Paint();
			paintyr.SetStyle(Paint.Style.FillAndStroke);
			paintyr.StrokeWidth = 3;
			paintyr.Color = chartColor.Blue.ToAndroid();
			paintyr.AntiAlias = true;//去锯齿

			Paint paintRy = new Paint();
			paintRy.SetStyle(Paint.Style.FillAndStroke);
			paintRy.StrokeWidth = 1;
			paintRy.Color = chartColor.Blue.ToAndroid();
			paintRy.Alpha = 50;
			paintRy.AntiAlias = true;//去锯齿
			

			// Vertical gradient from blue at the top of the view to white at its bottom, used for
			// the area under the line.
			Shader mystyle =new LinearGradient(0, 0,0, height, new int[] {chartColor.Blue.ToAndroid(), Color.White}, null, Shader.TileMode.Repeat);

			
			paintRy.SetShader(mystyle);



			Paint paintyCircleBlue = new Paint();
			paintyCircleBlue.SetStyle(Paint.Style.FillAndStroke);
			paintyCircleBlue.StrokeWidth = 2;
			paintyCircleBlue.Color = chartColor.Red.ToAndroid();
			paintyCircleBlue.AntiAlias = true;//去锯齿

			Paint paintyBubbleWhite = new Paint();
			paintyBubbleWhite.SetStyle(Paint.Style.FillAndStroke);
			paintyBubbleWhite.StrokeWidth = 2;
			paintyBubbleWhite.Color = Color.White;
			paintyBubbleWhite.AntiAlias = true;//去锯齿

			float tempValue = 0;
			// Six lines give five equal bands from header down to height minus footer; only the
			// top line is labelled (ceiling of maxvalue) and the bottom one "0".
			for (int i = 0; i < 6; i++)
			{
				canvas.DrawLine(padding, (height - header - footer) / 5 * i + header, width - padding, (height - header - footer) / 5 * i+ header, paintyrRed);//横线

				// tempValue is the value mapped to the header line, and a point's y is (tempValue
				// - value) * pixels-per-unit + header; with maxvalue 10 and range 8, tempValue is
				// 11.6 and the value 10 lands 1.6 * 30 = 48 px below the header.
				tempValue = maxvalue + intervel / 5;

				String strDraw;
				if (i ==0)
				{
					strDraw = (Math.Ceiling(maxvalue)).ToString();
				}
				else
				{
					strDraw = "0";
				}


				if (i == 0 || i == 5)
				{
					canvas.DrawText(strDraw, padding, (height - header - footer) / 5 * i + header - 5, paintvalueg);
					
				}
			}

			// Each segment joins point k-1 to point k, so CurrentItmeNO points give CurrentItmeNO
			// - 1 segments.
			for (int k = 0; k < CurrentItmeNO; k++)
			{
				if (k > 0)
				{
					float startY = (tempValue - (float)listItem[k - 1].Value) * averageHeightforOne + header;
					float stopY = (tempValue - (float)listItem[k].Value) * averageHeightforOne + header;
					canvas.DrawLine(padding + averageWidth * (k - 1), startY, padding + averageWidth * k, stopY, paintyr);
				}
			}

			for (int i = 0; i < listItem.Count; i++)
			{
				if (i == 0)
				{
					canvas.DrawText(listItem[i].Time, padding + averageWidth * i, height - footer + textsize, paintvalueg);
				}
				else
				{
					// Labels after the first are shifted left by a quarter of textsize per
					// character to sit roughly centered on their x; the first starts at padding.
					canvas.DrawText(listItem[i].Time, padding + averageWidth * i - listItem[i].Time.Length * textsize / 4, height - footer + textsize, paintvalueg);
				}
			}

			// The fill outline starts at the bottom-left baseline, runs through the drawn points,
			// then drops to the baseline under the last drawn point; DrawPath closes it for the
			// fill.
			path.MoveTo(padding, height - footer);
			for (int i = 0; i < CurrentItmeNO; i++)
			{
				path.LineTo(padding + averageWidth * i, (tempValue - (float)listItem[i].Value) * averageHeightforOne + header);
			}
			path.LineTo(padding + averageWidth * (CurrentItmeNO - 1), height - footer);
			canvas.DrawPath(path, paintRy);

			if (listItem.Count == 0)
			{
				return;
			}

			// The marker always sits on the last list item, whatever CurrentItmeNO is.
			float changex2 = padding + averageWidth * (listItem.Count - 1);
			float changey2 = (tempValue - (float)listItem[listItem.Count - 1].Value) * averageHeightforOne + header;

			// A 7 dp white disc under a 5 dp red disc produces a ringed marker.
			RectF bigRectF = new RectF(changex2 - radiusLengthWhite, changey2 - radiusLengthWhite, changex2 + radiusLengthWhite, changey2 + radiusLengthWhite);
			canvas.DrawArc(bigRectF, 0, 360, true, paintyBubbleWhite);

			RectF rectF = new RectF(changex2 - radiusLengthRed, changey2 - radiusLengthRed, changex2 + radiusLengthRed, changey2 + radiusLengthRed);
			canvas.DrawArc(rectF, 0, 360, true, paintyCircleBlue);


			paintvalueg.Color = Color.Red;
			// The value is drawn above the white disc, shifted left by half textsize per
			// character, and the shared paint is set to black afterwards.
			canvas.DrawText(listItem[listItem.Count - 1].Value + string.Empty, changex2 - (listItem[listItem.Count - 1].Value.ToString()).Length * textsize / 2, changey2 - radiusLengthWhite, paintvalueg);
			paintvalueg.Color = Color.Black;
		}


		/// <summary>
		/// Truncates toward zero to three decimals, for example 1.23456 to 1.234 within float
		/// precision.
		/// </summary>
		private float floatTo3(float f)
		{
			float f1 = (int)(f * 1000);  
			return f1 / 1000; 
		}
	}
}
