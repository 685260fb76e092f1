/*
 * Draws a horizontal slider with one labelled stop per string in listItem, and lets the user drag
 * a round thumb between the stops. OnDraw takes the view size and spacing, then drawData paints
 * the bar, the end labels, the thumb at currentItem and a bubble showing that item's text.
 * OnTouchEvent snaps each touch to the nearest stop, redraws only when the stop changes, and
 * raises refresh with the chosen index on release. While a touch is in progress the owning
 * fragment's gestures are disabled, and they are enabled again on Up or Cancel. padding, header
 * and listItem must be set before the first draw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Widget;
using Android.Views;
using Android.Graphics;
using Android.Util;
using weldavan.common.utils;
using weldavan.android.common.entity;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.controller;

namespace weldavan.quarelio.fund.android.ui
{
    /// <summary>
    /// 支持拖动的的进度条图表
    /// </summary>
    public class ProgressChart : View
    {
        #region 事件

        /// <summary>
        /// 控制父视图滑动的事件
        /// </summary>
        public event Action<int> refresh;

        #endregion

        /// <summary>
        /// The three constructors only pass their arguments to View; all chart setup happens
        /// through the public fields and properties.
        /// </summary>
        public ProgressChart(Context context)
            : base(context)
        {

        }
        public ProgressChart(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
        }
        public ProgressChart(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
        #region 成员变量
        /// <summary>
        /// 控件的宽
        /// </summary>
        float width;

        /// <summary>
        /// 空间的高
        /// </summary>
        float height;

        /// <summary>
        /// 当前选择的点
        /// </summary>
        public int currentItem;

        /// <summary>
        /// 上一次选择的点
        /// </summary>
        int oldItem;

        /// <summary>
        /// 各个点之间的宽度
        /// </summary>
        float averageWidth;

        /// <summary>
        /// 左右边界
        /// </summary>
        public float padding;

        /// <summary>
        /// 白色外圆的半径
        /// </summary>
        float radiusLengthWhite = 20f;

        /// <summary>
        /// 内圆的半径
        /// </summary>
        float radiusLengthRed = 15f;

        /// <summary>
        /// 图表距离头部的位置
        /// </summary>
        public float header;

        /// <summary>
        /// 底部间距
        /// </summary>
        public float footer = 10;

        /// <summary>
        /// True only when the current touch started within 20dp above or below the bar; Move and Up
        /// ignore the gesture otherwise.
        /// </summary>
        bool cantouch;
        #endregion

        #region 属性
        public IPlatformTools PlatformTools { get; set; }
        /// <summary>
        /// ViewController
        /// </summary>
        public MyAssertDetailFragment ViewController { get; set; }
        /// <summary>
        /// 数据
        /// </summary>
        public List<string> listItem { get; set; }

        /// <summary>
        /// 颜色
        /// </summary>
        public MyAssetDetailController.ChartColor chartColor { get; set; }

        #endregion

        #region View绘制，测量等方法重写
        protected override void OnDraw(Canvas canvas)
        {
            // Size is read on every draw, so the stop spacing follows layout changes.
            width = Width;
            height = Height;

            base.OnDraw(canvas);

            // Spacing between stops, with the first stop at padding and the last at width -
            // padding; e.g. width 500, padding 50 and 5 items give 400 / 4 = 100 px.
            averageWidth = ((width - 2 * padding) / (listItem.Count - 1));


            drawData(canvas);
        }


        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

            // Both directions resolve only from the parent's spec; Exactly and AtMost both take
            // the given size and Unspecified yields 0.
            this.SetMeasuredDimension(measureWidth(widthMeasureSpec), measureHeight(heightMeasureSpec));

        }

        private int measureWidth(int measureSpec)
        {

            int result = 0; //先设置一个宽度

            MeasureSpecMode specMode = MeasureSpec.GetMode(measureSpec);

            int specSize = MeasureSpec.GetSize(measureSpec);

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


        private int measureHeight(int measureSpec)
        {


            int result = 0; //先设置一个高度

            MeasureSpecMode specMode = MeasureSpec.GetMode(measureSpec);

            int specSize = MeasureSpec.GetSize(measureSpec);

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
        #endregion

        /// <summary>
        /// Paint order matters: bar, end labels, white disc, blue disc, bubble, then bubble text,
        /// so each later layer covers the earlier ones.
        /// </summary>
        private void drawData(Canvas canvas)
        {
            float textsize = PlatformTools.Dp2Px(13);

            Paint blackLinePaint = new Paint();
            blackLinePaint.SetStyle(Paint.Style.Fill);
            blackLinePaint.StrokeWidth = 1;
            blackLinePaint.TextSize = textsize;
            blackLinePaint.Color = chartColor.Gray.ToAndroid();

            //文字画笔
            Paint textPaint = new Paint();
            textPaint.SetStyle(Paint.Style.Fill);
            textPaint.TextSize = textsize;
            textPaint.Color = chartColor.Blue.ToAndroid();
            textPaint.AntiAlias = true;

            Paint lineRed = new Paint();
            lineRed.SetStyle(Paint.Style.FillAndStroke);
            lineRed.StrokeWidth = 3;
            lineRed.Color = chartColor.Blue.ToAndroid();
            lineRed.AntiAlias = true;

            //红色外环的画笔
            Paint redLumpRedPaint = new Paint();
            redLumpRedPaint.SetStyle(Paint.Style.FillAndStroke);
            redLumpRedPaint.StrokeWidth = 1;
            redLumpRedPaint.Color = chartColor.Blue.ToAndroid();
            redLumpRedPaint.Alpha = 50;
            redLumpRedPaint.AntiAlias = true;
            //中间红色内环的背景
            Paint redLumpWhitePaint = new Paint();
            redLumpWhitePaint.SetStyle(Paint.Style.FillAndStroke);
            redLumpWhitePaint.StrokeWidth = 2;
            redLumpWhitePaint.Color = chartColor.Blue.ToAndroid();
            redLumpWhitePaint.AntiAlias = true;
            //红色内环的背景
            Paint darkRedLumpPaint = new Paint();
            darkRedLumpPaint.SetStyle(Paint.Style.FillAndStroke);
            darkRedLumpPaint.StrokeWidth = 2;
            darkRedLumpPaint.Color = Color.White;
            darkRedLumpPaint.AntiAlias = true;

            //修改原数据的颜色
            blackLinePaint.Color = chartColor.Blue.ToAndroid();

            blackLinePaint.StrokeWidth = PlatformTools.Dp2Px(5);
            //绘制数据的线条
            canvas.DrawLine(padding, header, width - padding, header, blackLinePaint);

            // Labels sit 10 px plus one text height below the bar's centre line.
            canvas.DrawText(listItem[0], padding, header + 10 + textsize, textPaint);
            //绘制右侧文字
            float lastTextWidth = listItem[listItem.Count - 1].Length * textsize;
            // The last label is right-aligned by estimating its width as character count times
            // text size rather than measuring it.
            float lastTextPosition = width - padding - lastTextWidth;
            canvas.DrawText(listItem[listItem.Count - 1], lastTextPosition, header + 10 + textsize, textPaint);

            //起始点
            float center = padding + averageWidth * currentItem;
            float verticalCenter = header;

            // A white disc of radius 20 is drawn first, and the blue disc of radius 15 on top
            // leaves a 5 px white ring.
            RectF darkLumpRectF = new RectF(center - radiusLengthWhite, verticalCenter - radiusLengthWhite, center + radiusLengthWhite, verticalCenter + radiusLengthWhite);
            canvas.DrawArc(darkLumpRectF, 0, 360, true, darkRedLumpPaint);

            RectF redlumpRectF = new RectF(center - radiusLengthRed, verticalCenter - radiusLengthRed,
                center + radiusLengthRed, verticalCenter + radiusLengthRed);
            canvas.DrawArc(redlumpRectF, 0, 360, true, redLumpWhitePaint);

            float currentTextWdith = listItem[currentItem].Length * textsize;
            // The bubble label is centred on the thumb, then clamped so it stays between the two
            // padding edges using the same width estimate.
            float currentTextStartPosition = center - currentTextWdith / 2;
            if (currentTextStartPosition < padding)
            {
                currentTextStartPosition = padding;
            }
            if (currentTextStartPosition > width - padding - currentTextWdith)
            {
                currentTextStartPosition = width - padding - currentTextWdith;
            }

            var backImage = BitmapFactory.DecodeResource(Resources, Resource.Drawable.kuang02);

            // This Rect holds left, top, width and height rather than right and bottom, as
            // drawBitmap expects; its bottom lands at header - radiusLengthWhite, just touching
            // the top of the white disc, and half a text size of margin is added on each side.
            Rect drawRectBack = new Rect((int)(currentTextStartPosition - textsize / 2) //背景的左侧
                , (int)(header - 2.9 * textsize - radiusLengthWhite), //背景的上方距离头部
                (int)(listItem[currentItem].Length * textsize + textsize)//背景的宽度
                , (int)(textsize * 2.9)//背景的高度
                );

            // Drawn with blackLinePaint, so the bitmap takes that paint's alpha and filtering
            // settings.
            drawBitmap(backImage, drawRectBack, blackLinePaint, canvas);
            //图层的背景

            //绘制文子
            textPaint.Color = Color.White;

            // Baseline at header - 1.45 * textsize - 20, half of the bubble's 2.9 * textsize
            // height above its bottom edge.
            canvas.DrawText(listItem[currentItem], currentTextStartPosition, (int)(header - 1.45 * textsize - radiusLengthWhite), textPaint);
        }

        void drawBitmap(Bitmap bitmap, Rect rect, Paint paint, Canvas canvas)
        {
            // Converts the width and height held in rect.Right and rect.Bottom into real right and
            // bottom edges; e.g. left 10 and width 120 give right 130.
            int Right = rect.Left + rect.Right;
            int Bottom = rect.Top + rect.Bottom;
            // The whole bitmap is scaled into the target rectangle.
            Rect fromRect = new Rect(0, 0, bitmap.Width, bitmap.Height);
            Rect toRect = new Rect(rect.Left, rect.Top, Right, Bottom);
            canvas.DrawBitmap(bitmap, fromRect, toRect, paint);
        }


        public override bool OnTouchEvent(MotionEvent e)
        {
            // Mask removes the pointer index bits, so multi-touch action codes compare as plain
            // Down, Move and so on.
            switch (e.Action & MotionEventActions.Mask)
            {
                case MotionEventActions.Down:
                    //禁用滑动
                    ViewController.DisableGesture();
                    cantouch = true;
                    // A touch more than 20dp above or below the bar is still consumed, but
                    // cantouch stays false so later Move and Up events are ignored.
                    if (e.GetY() < header - PlatformTools.Dp2Px(20) || e.GetY() > header + PlatformTools.Dp2Px(20))
                    {
                        cantouch = false;
                        return true;
                    }
                    var x = e.GetX() - padding;
                    float current = x / averageWidth;
                    // Rounds to the nearest stop, with an exact half rounding down; e.g. padding
                    // 50, spacing 100 and x 225 give 1.75, so stop 2. Left of padding, e.g. -0.3,
                    // the remainder is negative and the cast gives 0.
                    if ((current % 1) > 0.5)
                    {
                        currentItem = (int)current + 1;
                    }
                    else
                    {
                        currentItem = (int)current;
                    }

                    // Clamping keeps currentItem a valid index into listItem for touches beyond
                    // either end.
                    if (currentItem < 0)
                    {
                        currentItem = 0;

                    }

                    if (currentItem > listItem.Count - 1)
                    {
                        currentItem = listItem.Count - 1;


                    }
                    // Down moves currentItem but neither redraws nor updates oldItem; the next
                    // Move or Up handles the redraw.
                    return true;
                case MotionEventActions.Move:
                    if (cantouch)
                    {
                        x = e.GetX() - padding;
                        current = x / averageWidth;
                        if ((current % 1) > 0.5)
                        {
                            currentItem = (int)current + 1;
                        }
                        else
                        {
                            currentItem = (int)current;
                        }

                        if (currentItem < 0)
                        {
                            currentItem = 0;
                        }
                        if (currentItem > listItem.Count - 1)
                        {
                            currentItem = listItem.Count - 1;
                        }
                        // oldItem stops a redraw on every Move event while the finger stays within
                        // the same stop.
                        if (currentItem != oldItem)
                        {
                            oldItem = currentItem;
                            Invalidate();
                        }
                    }
                    return true;
                case MotionEventActions.Up:
                    //启动滑动
                    ViewController.EnableGesture();
                    if (cantouch)
                    {
                        // The final redraw and the refresh event happen only for a drag that
                        // started within the band.
                        Invalidate();
                        refresh(currentItem);
                    }
                    return true;
                case MotionEventActions.Cancel:
                    // Cancel re-enables gestures but does not raise refresh.
                    ViewController.EnableGesture();
                    return true;
                default:
                    return false;
            }

        }
    }

}
