/*
 * Draws a bar chart of time/value points in an Android view: bars rise or fall from a shared
 * baseline, with optional time labels and a rounded tag showing one item's formatted value. OnDraw
 * works out the scale once, guarded by FirstInit, and caches it in fields; drawData then uses
 * those fields to draw the grid, labels, bars and tag. OnTouchEvent maps the touch x to the
 * nearest item, stores it in currentItem and currentx, and invalidates so the next draw shows the
 * tag for that item. While a finger is down it turns off ViewController's gestures and turns them
 * back on when the finger lifts. CurrentItmeNO, which this class never changes, scales bar heights
 * as a fraction of 70, and rectpointy fades in the resting tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using weldavan.quarelio.fund.core.controller;
using Android.Graphics;
using weldavan.common.utils;
using Android.Views;
using Android.Widget;
using Android.Util;
using weldavan.quarelio.fund.mono.biz.gateway.client;

namespace weldavan.quarelio.fund.android.ui
{
    public class PillarChart : View
    {
        public PillarChart(Context context) : base(context) { }
        public PillarChart(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle) { }
        public PillarChart(Context context, IAttributeSet attrs)
            : base(context, attrs) { }

        /// <summary>
        /// View size in pixels, copied only during the first scaled draw, so a later resize does
        /// not change the layout until FirstInit is cleared.
        /// </summary>
        private float width;
        private float height;
        /// <summary>
        /// Data points, one bar each, placed left to right in list order.
        /// </summary>
        public List<MyAssetController.TimeValue> listItem { get; set; }
        /// <summary>
        /// The scan in OnDraw only raises maxvalue from its current value, so the scale never
        /// starts below 0, nor below any value left from an earlier scan.
        /// </summary>
        public float maxvalue = 0;
        public float minvalue = 0;
        /// <summary>
        /// Index of the item whose tag is drawn, always clamped to 0..Count-1 by OnTouchEvent, or
        /// set to the last index by the resting-tag branch.
        /// </summary>
        private int currentItem;
        private int oldItem;
        private float averageWidth;
        private float averageHeight;
        /// <summary>
        /// Pixels per data unit; multiplying a value distance by this gives a vertical pixel
        /// distance.
        /// </summary>
        private float averageHeightforOne;
        /// <summary>
        /// Set on touch down and not cleared on release in this class, so the touched item's tag
        /// stays in place of the resting tag.
        /// </summary>
        public bool istouch;
        public float padding;
        public float footer;
        public float header;
        public IPlatformTools PlatformTools { get; set; }
        private float radiusLengthWhite = 10;
        private float radiusLengthRed = 5;
        /// <summary>
        /// Animation step out of 70: bars are drawn at Value*CurrentItmeNO/70 of full height, and
        /// only at exactly 70 are time labels and the resting tag drawn.
        /// </summary>
        public int CurrentItmeNO;
        private float average;
        private float intervel;
        /// <summary>
        /// Once true, the scale fields are not recomputed; clear it to rescale after listItem
        /// changes.
        /// </summary>
        public bool FirstInit = false;
        public MyAssetFragment ViewController { get; set; }
        public float textsize = 0;
        public float timeTextsize = 0;
        public float valueTexsize = 0;
        /// <summary>
        /// Raw x of the last touch, used for the marker line, which therefore follows the finger
        /// instead of snapping to the bar.
        /// </summary>
        public float currentx = 0;
        /// <summary>
        /// Fade value for the resting tag: at 20 it is opaque and sits at the same height as the
        /// touch tag, and at 10 it is about half transparent and 10 dp lower.
        /// </summary>
        public float rectpointy = 0;
        protected override void OnDraw(Canvas canvas)
        {
            // Drawing needs all three references; until they are set the view stays blank.
            if (listItem == null || ViewController == null || PlatformTools == null)
                return;

            textsize = PlatformTools.Dp2Px(13);
            timeTextsize = PlatformTools.Dp2Px(15);
            valueTexsize = PlatformTools.Dp2Px(10);
            base.OnDraw(canvas);
            // Text sizes are refreshed above even when there is no data, but with an empty list
            // there are no bars to scale or draw.
            if (listItem.Count == 0)
                return;

            if (!FirstInit)
            {
                width = Width;
                height = Height;
                // Finds the largest and smallest values; minvalue is seeded from item 0 so it is
                // not pinned to the field's old value.
                for (int i = 0; i < listItem.Count; i++)
                {
                    if (listItem[i].Value > maxvalue)
                        maxvalue = (float)listItem[i].Value;
                    if (i == 0)
                        minvalue = (float)listItem[i].Value;
                    if (listItem[i].Value < minvalue)
                        minvalue = (float)listItem[i].Value;
                }

                // Values that are all zero or above get a baseline at the bottom of the plot area;
                // a negative value switches to the fixed five-band scale below.
                if (minvalue >= 0)
                {
                    // All values are zero: a dummy range of 1 keeps the divisions finite. Example:
                    // plot height 500 gives averageHeight 100 and average 0.375, so about 266.7 px
                    // per unit.
                    if (maxvalue == 0)
                    {
                        maxvalue = 1;
                        intervel = 1;
                        average = intervel / 4 + intervel / 8;
                        // Math.Max keeps a single item from dividing by zero; with one item every
                        // bar sits at padding.
                        averageWidth = (width - 2 * padding) / Math.Max(listItem.Count - 1, 1);
                        averageHeight = (height - header - footer) / 5;
                        averageHeightforOne = averageHeight / average;
                    }
                    else
                    {
                        // 20% headroom above the tallest bar. Example: plot height 600 and max 100
                        // give 600 / (100 + 20) = 5 px per unit, so the tallest bar is 500 px
                        // high.
                        intervel = maxvalue;
                        averageHeight = height - header - footer;
                        averageWidth = (width - 2 * padding) / Math.Max(listItem.Count - 1, 1);
                        averageHeightforOne = (height - header - footer) / (maxvalue + intervel / 5);
                    }
                }
                else
                {
                    // Mixed signs: the value span sets the scale, and one fifth of the plot height
                    // equals three eighths of the span.
                    intervel = maxvalue - minvalue;
                    if (intervel == 0)
                        intervel = (float)Math.Sqrt(maxvalue);
                    if (intervel == 0)
                    {
                        maxvalue = 1;
                        intervel = 1;
                    }
                    average = intervel / 4 + intervel / 8;
                    averageWidth = (width - 2 * padding) / Math.Max(listItem.Count - 1, 1);
                    averageHeight = (height - header - footer) / 5;
                    averageHeightforOne = averageHeight / average;
                }

                FirstInit = true;
            }
            drawData(canvas);
        }

        /// <summary>
        /// Uses the parent's size for both Exactly and AtMost; with Unspecified the result is 0, so
        /// the view then needs an explicit size.
        /// </summary>
        private int measureWidth(int measureSpec)
        { 
            var result = 0;
            var specMode = MeasureSpec.GetMode(measureSpec);
            var specSize = MeasureSpec.GetSize(measureSpec);
            if (specMode == MeasureSpecMode.Exactly)
            { 
                result = specSize;
            }
            else if (specMode == MeasureSpecMode.AtMost) {
                result = specSize;
            }
            return result;
        }

        private int measureHeight(int measureSpec)
        {
            var result = 0;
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
        /// The base call's result is replaced at once by the sizes from the two helpers.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            SetMeasuredDimension(measureWidth(widthMeasureSpec), measureHeight(heightMeasureSpec));
        }
        /// <summary>
        /// Draws the whole chart from the scale fields set in OnDraw. New Paint and Path objects
        /// are made on every call, so colour and alpha changes made here do not carry over to the
        /// next draw.
        /// </summary>
        private void drawData(Canvas canvas)
        {

            Path path1 = new Path();
            Paint paint1 = new Paint();
            paint1.SetStyle(Paint.Style.Fill);
            paint1.StrokeWidth = 1;
            paint1.TextSize = textsize;
            paint1.Color = Color.Rgb(210, 210, 210);
            paint1.AntiAlias = true;

            Paint paint2 = new Paint();
            paint2.SetStyle(Paint.Style.Fill);
            paint2.TextSize = textsize;
            paint2.Color = Color.Black;
            paint2.AntiAlias = true;

            Paint paint3 = new Paint();
            paint3.SetStyle(Paint.Style.FillAndStroke);
            paint3.StrokeWidth = 3;
            paint3.Color = Color.Rgb(255, 127, 0);
            paint3.AntiAlias = true;

            Paint paint4 = new Paint();
            paint4.SetStyle(Paint.Style.FillAndStroke);
            paint4.StrokeWidth = 1;
            paint4.Color = Color.Rgb(255, 127, 0);
            paint4.AntiAlias = true;
            // Vertical gradient from orange at the top to white at the view's full height.
            Shader mshader = new LinearGradient(0, 0, 0, height,
            new int[] {
                 Color.Rgb(255, 127, 0),
                 Color.Rgb(255, 255, 255)
            }, null, global::Android.Graphics.Shader.TileMode.Repeat);
            paint4.SetShader(mshader);

            Paint paint5 = new Paint();
            paint5.SetStyle(Paint.Style.FillAndStroke);
            paint5.StrokeWidth = 2;
            paint5.Color = Color.Red;
            paint5.AntiAlias = true;


            Paint paint6 = new Paint();
            paint6.SetStyle(Paint.Style.FillAndStroke);
            paint6.StrokeWidth = 2;
            paint6.Color = Color.White;
            paint6.AntiAlias = true;
            float maxheight = 0;
            // Value that maps to the baseline. In the all-positive case this is 1.2*maxvalue,
            // which puts the baseline at height - footer.
            maxheight = maxvalue + intervel / 5;

            // Always seven vertical grid lines, one item spacing apart, whatever the number of
            // items.
            for (int i = 0; i < 7; i++)
            {
                float startx = padding + averageWidth * i;
                canvas.DrawLine(startx, 0, startx, height - footer, paint1);
            }

            float addtimetextSize = PlatformTools.Dp2Px(10);
             paint2.TextSize=addtimetextSize;//时间文字大小

            // Time labels appear only once the grow animation reaches its last step.
            if (CurrentItmeNO == 70)
            {
                for (int i = 0; i < listItem.Count; i++)
                {
                    // Moves each label left by a quarter of its length times the text size, which
                    // roughly centres it under its bar.
                    canvas.DrawText(listItem[i].Time, padding + averageWidth * i - listItem[i].Time.Length*addtimetextSize/4, height - footer + addtimetextSize
                        , paint2);
                }
            }

            // Horizontal baseline from which every bar starts.
            float topwhiteline = maxheight * averageHeightforOne + header;
            canvas.DrawLine(0, topwhiteline, width, topwhiteline, paint1);


            for (int i = 0; i < listItem.Count; i++)
            {

                // Top end of the bar, scaled by the animation step. A value of 0 gives endy equal
                // to starty, and a negative value puts endy below the baseline, so the bar hangs
                // down.
                float endy = (float)((maxheight - listItem[i].Value * CurrentItmeNO / 70) * averageHeightforOne + header);
                float starty = maxheight * averageHeightforOne + header;
                if (listItem[i].Value >= 0)
                {
                    paint3.Color = Color.Rgb(240, 90, 75);
                }
                else {
                    paint3.Color = Color.Rgb(50,162,50);

                }
                // The stroke width is the bar width: 32/80 (40%) of the item spacing, leaving 60%
                // as a gap.
                paint3.StrokeWidth = averageWidth * 32 / 80;
                canvas.DrawLine(padding + averageWidth * i, endy, padding + averageWidth * i, starty, paint3);
            }


            // A touched item takes priority; the resting tag on the last item is drawn only when
            // no touch has happened.
            if (istouch)
            {
                float x = padding + averageWidth * currentItem;
                float y = 0;
                if (listItem[currentItem].Value >= 0)
                {
                    // The tag points at the full-height bar top, not at the animated height; for a
                    // negative value it points at the baseline.
                    y = (float)((maxheight - listItem[currentItem].Value) * averageHeightforOne + header);
                    paint5.Color = Color.Rgb(240, 90, 75);
                }
                else {
                    y = maxheight * averageHeightforOne + header;
                    paint5.Color = Color.Rgb(50, 162, 50);

                }

                // Rough text width: character count times the value text size. Example: "12.34" at
                // 10 px gives 50.
                float addradiuslengthblack = FundBiz.GetFormattedNumber(listItem[currentItem].Value, 2).Length * valueTexsize;

                // Guess at the text's left edge, used only for the left-edge check below.
                float xend = x - addradiuslengthblack / 4;

                paint5.Alpha = 100;
                paint5.StrokeWidth = 1;
                float addhanghight = height - footer;
                //标记垂直线
                canvas.DrawLine(currentx, 0, currentx, addhanghight, paint5);

                float paddingsmall = PlatformTools.Dp2Px(3);//最外层padding
                float addheighttoop = PlatformTools.Dp2Px(15);
                float textsizesmall = PlatformTools.Dp2Px(10);
                float addpointy = PlatformTools.Dp2Px(3);//内部padding


                // Tag width is half the rough text width plus two inner and two outer paddings.
                // Example: 50 with 3 px paddings gives 25 + 12 = 37, so the tag spans x - 18.5 to
                // x + 18.5.
                addradiuslengthblack = addradiuslengthblack / 2 + (addpointy + paddingsmall) * 2;

                // Left edge of the tag, centred on the bar.
                float centerx = x - addradiuslengthblack / 2;

                //边界情况
                if (xend < addpointy + paddingsmall * 2)
                {
                    // Near the left edge of the view the tag is pinned 1 px in from the border,
                    // and its pointer no longer sits under its centre.
                    centerx = 1f;
                }
                xend = centerx + addpointy + paddingsmall;
                // After the left pin, xend is the text's start; if the tag would run past the
                // right border it is pinned 1 px inside it instead.
                if (xend > width - addradiuslengthblack - 1 + addpointy + paddingsmall)
                {
                    centerx = width - addradiuslengthblack - 1f;
                }
                xend = centerx + addpointy + paddingsmall;
                // The four corner-arc centres of a box with corner radius addpointy; the box runs
                // from y - paddingsmall - addheighttoop - textsizesmall to y - paddingsmall -
                // textsizesmall.
                PointF atopleftstar = new PointF(centerx + addpointy, y - paddingsmall - addheighttoop - textsizesmall + addpointy);
                PointF atopleft = new PointF(centerx + addpointy, y - paddingsmall - textsizesmall - addpointy);
                PointF atopright = new PointF(centerx + addradiuslengthblack - addpointy, y - paddingsmall - textsizesmall - addpointy);
                PointF atoprightend = new PointF(centerx + addradiuslengthblack - addpointy,
                    y - paddingsmall - addheighttoop - textsizesmall + addpointy);

                RectF cornleft = new RectF(atopleftstar.X - addpointy, atopleftstar.Y - addpointy,
                    atopleftstar.X + addpointy, atopleftstar.Y + addpointy);
                RectF cornleftend = new RectF(atopleft.X - addpointy, atopleft.Y - addpointy,
                    atopleft.X + addpointy, atopleft.Y + addpointy);
                RectF cornright = new RectF(atopright.X - addpointy, atopright.Y - addpointy,
                    atopright.X + addpointy, atopright.Y + addpointy);
                RectF cornrightend = new RectF(atoprightend.X - addpointy, atoprightend.Y - addpointy,
                    atoprightend.X + addpointy, atoprightend.Y + addpointy);

				paint3.SetStyle (Paint.Style.Fill);
				// The value's text form decides the colour: a leading minus gives green, anything
				// else red.
				if(GetPercentColor(listItem[currentItem].Value + ""))
					paint3.Color = Color.Rgb(240, 90, 75);
				else
					paint3.Color = Color.Rgb(50, 162, 50);
                // Traces the outline clockwise on screen from the top-left corner: left side,
                // bottom-left corner, a small downward pointer whose tip is at (x, y -
                // textsizesmall), bottom-right corner, right side and top-right corner. Filling
                // closes the top edge.
                path1.Reset();
                path1.ArcTo(cornleft, 270, -90);
                path1.LineTo(centerx, y - paddingsmall - textsizesmall - addpointy);
                path1.ArcTo(cornleftend, 180, -90);
                path1.LineTo(x - paddingsmall, y - paddingsmall - textsizesmall);
                path1.LineTo(x, y - textsizesmall);
                path1.LineTo(x + paddingsmall, y - paddingsmall - textsizesmall);
                path1.LineTo(centerx + addradiuslengthblack - addpointy, y - paddingsmall - textsizesmall);
                path1.ArcTo(cornright, 90, -90);
                path1.LineTo(centerx + addradiuslengthblack, y - paddingsmall - addheighttoop - textsizesmall + addpointy);
                path1.ArcTo(cornrightend, 0, -90);

                canvas.DrawPath(path1, paint3);
                paint2.Color = Color.White;
                paint2.TextSize = PlatformTools.Dp2Px(10);//文字大小字体
				// Baseline placed about halfway up the box, with a quarter of the text size added
				// to roughly centre the glyphs vertically.
				canvas.DrawText(FundBiz.GetFormattedNumber(listItem[currentItem].Value, 2), xend + PlatformTools.Dp2Px(1),
                    y - textsizesmall - paddingsmall - addheighttoop / 2 + paint2.TextSize / 4 + PlatformTools.Dp2Px(1), paint2);//文字
            }
            else if (CurrentItmeNO == 70)
            {
                // With no touch and the animation finished, the tag goes on the last item; this
                // also leaves currentItem pointing there.
                currentItem = listItem.Count - 1;
                float x = padding + averageWidth * currentItem;
                float y = 0;
                if (listItem[currentItem].Value >= 0)
                {
                    y = (float)((maxheight - listItem[currentItem].Value) * averageHeightforOne + header);
                }
                else {
                    y = maxheight * averageHeightforOne + header;
                }

                float addradiuslengthblack = FundBiz.GetFormattedNumber(listItem[currentItem].Value, 2).Length * valueTexsize;

                float xend = x - addradiuslengthblack / 4;

                float paddingsmall = PlatformTools.Dp2Px(3);//最外层padding
                float addheighttoop = PlatformTools.Dp2Px(15);
                // rectpointy moves the tag: smaller values shrink this offset, so the tag sits
                // lower over the bar.
                float textsizesmall = PlatformTools.Dp2Px(rectpointy - 10);
                float addpointy = PlatformTools.Dp2Px(3);//内部padding

                addradiuslengthblack = addradiuslengthblack / 2 + (addpointy + paddingsmall) * 2;

                float centerx = x - addradiuslengthblack / 2;

                //边界情况
                if (xend < addpointy + paddingsmall * 2)
                {
                    centerx = 1f;
                }
                xend = centerx + addpointy + paddingsmall;
                if (xend > width - addradiuslengthblack - 1 + addpointy + paddingsmall)
                {
                    centerx = width - addradiuslengthblack - 1f;
                }
                xend = centerx + addpointy + paddingsmall;
                PointF atopleftstar = new PointF(centerx + addpointy, y - paddingsmall - addheighttoop - textsizesmall + addpointy);
                PointF atopleft = new PointF(centerx + addpointy, y - paddingsmall - textsizesmall - addpointy);
                PointF atopright = new PointF(centerx + addradiuslengthblack - addpointy, y - paddingsmall - textsizesmall - addpointy);
                PointF atoprightend = new PointF(centerx + addradiuslengthblack - addpointy,
                    y - paddingsmall - addheighttoop - textsizesmall + addpointy);

                RectF cornleft = new RectF(atopleftstar.X - addpointy, atopleftstar.Y - addpointy,
                    atopleftstar.X + addpointy, atopleftstar.Y + addpointy);
                RectF cornleftend = new RectF(atopleft.X - addpointy, atopleft.Y - addpointy,
                    atopleft.X + addpointy, atopleft.Y + addpointy);
                RectF cornright = new RectF(atopright.X - addpointy, atopright.Y - addpointy,
                    atopright.X + addpointy, atopright.Y + addpointy);
                RectF cornrightend = new RectF(atoprightend.X - addpointy, atoprightend.Y - addpointy,
                    atoprightend.X + addpointy, atoprightend.Y + addpointy);
				paint3.SetStyle (Paint.Style.Fill);
				if(GetPercentColor(listItem[currentItem].Value + ""))
					paint3.Color = Color.Rgb(240, 90, 75);
				else
					paint3.Color = Color.Rgb(50, 162, 50);
                // Alpha follows rectpointy out of 20, for example 10 gives 127; values above 20 go
                // past the 0..255 alpha range.
                paint3.Alpha = (int)(255 * rectpointy / 20);
                path1.Reset();
                path1.ArcTo(cornleft, 270, -90);
                path1.LineTo(centerx, y - paddingsmall - textsizesmall - addpointy);
                path1.ArcTo(cornleftend, 180, -90);
                path1.LineTo(x - paddingsmall, y - paddingsmall - textsizesmall);
                path1.LineTo(x, y - textsizesmall);
                path1.LineTo(x + paddingsmall, y - paddingsmall - textsizesmall);
                path1.LineTo(centerx + addradiuslengthblack - addpointy, y - paddingsmall - textsizesmall);
                path1.ArcTo(cornright, 90, -90);
                path1.LineTo(centerx + addradiuslengthblack, y - paddingsmall - addheighttoop - textsizesmall + addpointy);
                path1.ArcTo(cornrightend, 0, -90);

                canvas.DrawPath(path1, paint3);
                paint2.Color = Color.White;
                paint2.TextSize = PlatformTools.Dp2Px(10);//文字大小字体
                canvas.DrawText(FundBiz.GetFormattedNumber(listItem[currentItem].Value, 2), xend + PlatformTools.Dp2Px(1),
                    y - textsizesmall - paddingsmall - addheighttoop / 2 + paint2.TextSize / 4 + PlatformTools.Dp2Px(1), paint2);//文字
            }
        }

        /// <summary>
        /// Only touch down and move change the selection; up and cancel just give gestures back to
        /// ViewController, and any other action is left unhandled by returning false.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e)
        {
            switch (e.Action & MotionEventActions.Mask)
            {
                case MotionEventActions.Down:
                    istouch = true;
                    ViewController.DisableGesture();
    
                    // Turns the touch x into a fractional item position; averageWidth comes from
                    // the first scaled draw.
                    float x = e.GetX() - padding;
                    float CurrentItem = x / averageWidth;
                    // Rounds to the nearest item, with exactly .5 going down. Example: padding 20,
                    // spacing 50, touch at 100 gives 80/50 = 1.6, so item 2. A small negative
                    // position truncates toward 0.
                    if (CurrentItem % 1 > 0.5)
                    {
                        currentItem = (int)CurrentItem + 1;
                    }
                    else
                    {
                        currentItem = (int)CurrentItem;
                    }
    
                    // Clamps touches past either end to the first or last item, so
                    // listItem[currentItem] in drawData stays in range.
                    if (currentItem < 0)
                    {
                        currentItem = 0;
                    }
                    if (currentItem > listItem.Count - 1)
                    {
                        currentItem = listItem.Count - 1;
                    }
                    // Stores the raw x for the marker line and requests a redraw with the new
                    // selection.
                    currentx = e.GetX();
                    Invalidate();
                    return true;
                case MotionEventActions.Move:
    
                    x = e.GetX() - padding;
                    CurrentItem = x / averageWidth;
                    if (CurrentItem % 1 > 0.5)
                    {
                        currentItem = (int)CurrentItem + 1;
                    }
                    else
                    {
                        currentItem = (int)CurrentItem;
                    }
                    if (currentItem < 0)
                    {
                        currentItem = 0;
                    }
                    if (currentItem > listItem.Count - 1)
                    {
                        currentItem = listItem.Count - 1;
                    }
                    oldItem = currentItem;
                    currentx = e.GetX();
                    Invalidate();
                    return true;
                // Leaves istouch and currentItem as they are, so the last touched tag stays
                // visible after the finger lifts.
                case MotionEventActions.Up:
                case MotionEventActions.Cancel:
					ViewController.EnableGesture();
                    return true;
            }       
            return false;
        }
		/// <summary>
		/// Returns false for null, empty or text that starts with a minus after trimming, and true
		/// for any other text, including non-numeric text.
		/// </summary>
		public bool GetPercentColor(string percent){
			if(string.IsNullOrEmpty(percent))
				return false;
			percent = percent.Trim ();
			if(percent.StartsWith("-"))
				return false;
			return true;
		}
    }
}
