/*
 * Draws a horizontal slider-style chart over a list of labels and lets the user pick one by touch.
 * OnDraw derives the spacing between item positions from the current width and padding. drawData
 * then paints the line, the first and last labels, a ring marker at currentItem and a bitmap
 * bubble with that item's label above it. OnTouchEvent maps the touch X back to the nearest item
 * index using that same stored spacing, so it depends on a draw having happened first. Dragging
 * redraws only when the index changes, and lifting the finger redraws and passes the final index
 * to the refresh event.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using System;
using System.Collections.Generic;
using weldavan.android.common.entity;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.controller;

namespace weldavan.quarelio.fund.android.ui {
    public class ProgressChart1 : View {
        /// <summary>
        /// Outer white and inner blue marker circle radii, in raw pixels rather than dp.
        /// </summary>
        private float radiusLengthWhite = 20f;
        private readonly float radiusLengthRed = 15f;
        public float footer = 10f;

        public ProgressChart1(Context context) : base(context) {
        }

        public ProgressChart1(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) {
        }

        public ProgressChart1(Context context, IAttributeSet attrs) : base(context, attrs) {
        }

        public List<string> listItem { get; set; }
        public FundDetailController.ChartColor chartColor { get; set; }
        public IPlatformTools PlatformTools { get; set; }
        public FundDetailFragment ViewController { get; set; }
        private float width;
        private float height;
        /// <summary>
        /// Index into listItem of the marked item; the owner sets it for the initial position and
        /// touch handling changes it afterwards.
        /// </summary>
        public int currentItem;
        /// <summary>
        /// Last index drawn during a drag, so Move only invalidates when the snapped index actually
        /// changes.
        /// </summary>
        private int oldItem;
        private float averageWidth;
        /// <summary>
        /// padding is the horizontal inset of both line ends; header is the Y of the line and
        /// marker, and all text and the bubble are placed relative to it.
        /// </summary>
        public float padding;
        public float header;
        /// <summary>
        /// Set on Down only when the touch starts near the line; Move and Up ignore the gesture
        /// otherwise.
        /// </summary>
        private bool cantouch;
        public event Action<int> refresh;

        protected override void OnDraw(Canvas canvas) {
            width = Width;
            height = Height;
            base.OnDraw(canvas);
            // Horizontal distance between adjacent items, e.g. width 300, padding 10 and 5 items
            // give (300 - 20) / 4 = 70, so item 2 sits at x 150. Stored in a field because touch
            // handling reuses it.
            averageWidth = (width - 2 * padding) / (listItem.Count - 1);
            drawData(canvas);
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            // Both helpers return the spec size whatever the mode, so the view takes all the space
            // it is offered.
            SetMeasuredDimension(measureWidth(widthMeasureSpec), measureHeight(heightMeasureSpec));
        }

        private int measureWidth(int measureSpec) {
            var result = MeasureSpec.GetSize(measureSpec);
            var specMode = MeasureSpec.GetMode(measureSpec);
            var specSize = MeasureSpec.GetSize(measureSpec);
            if (specMode == MeasureSpecMode.Exactly) {
                result = specSize;
            } else if (specMode == MeasureSpecMode.AtMost) {
                result = specSize;
            }
            return result;
        }

        private int measureHeight(int measureSpec) {
            var result = MeasureSpec.GetSize(measureSpec);
            var specMode = MeasureSpec.GetMode(measureSpec);
            var specSize = MeasureSpec.GetSize(measureSpec);
            if (specMode == MeasureSpecMode.Exactly) {
                result = specSize;
            } else if (specMode == MeasureSpecMode.AtMost) {
                result = specSize;
            }
            return result;
        }

        private void drawData(Canvas canvas) {
            var textsize = PlatformTools.Dp2Px(13);
            var paint = new Paint();
            paint.SetStyle(Paint.Style.Fill);
            paint.StrokeWidth = 1;
            paint.TextSize = textsize;
            paint.Color = chartColor.Gray.ToAndroid();

            var paintText = new Paint();
            paintText.SetStyle(Paint.Style.Fill);
            paintText.TextSize = textsize;
            paintText.Color = chartColor.Blue.ToAndroid();
            paintText.AntiAlias = true;

            var paintBule = new Paint();
            paintBule.SetStyle(Paint.Style.FillAndStroke);
            paintBule.StrokeWidth = 3;
            paintBule.Color = chartColor.Blue.ToAndroid();
            paintBule.AntiAlias = true;

            var paintChart = new Paint();
            paintChart.SetStyle(Paint.Style.FillAndStroke);
            paintChart.StrokeWidth = 1;
            paintChart.Color = chartColor.Blue.ToAndroid();
            paintChart.Alpha = 50;
            paintChart.AntiAlias = true;

            var paintAxisX = new Paint();
            paintAxisX.SetStyle(Paint.Style.FillAndStroke);
            paintAxisX.StrokeWidth = 2;
            paintAxisX.Color = chartColor.Blue.ToAndroid();
            paintAxisX.AntiAlias = true;

            var paintXY = new Paint();
            paintXY.SetStyle(Paint.Style.FillAndStroke);
            paintXY.StrokeWidth = 2;
            paintXY.Color = Color.White;
            paintXY.AntiAlias = true;

            // Reuses the gray paint for the thick blue line, and later as the paint for the bubble
            // bitmap.
            paint.StrokeWidth = PlatformTools.Dp2Px(5);
            paint.Color = chartColor.Blue.ToAndroid();
            canvas.DrawLine(padding, header, width - padding, header, paint);
            canvas.DrawText(listItem[0], padding, header + 10 + textsize, paintText);
            // Text width is estimated as character count times text size rather than measured; the
            // last label is right-aligned to the line end using this estimate.
            float length0 = listItem[listItem.Count - 1].Length * textsize;
            float left = width - padding - length0;
            canvas.DrawText(listItem[listItem.Count - 1], left, header + 10 + textsize, paintText);

            float centerX = padding + averageWidth * currentItem;
            float centerY = header;
            // White disc first, then the smaller blue disc on top, forming a ring marker centered
            // on the current item.
            var rectf = new RectF(centerX - radiusLengthWhite, centerY - radiusLengthWhite, centerX + radiusLengthWhite, centerY + radiusLengthWhite);
            canvas.DrawArc(rectf, 0, 360, true, paintXY);
            var rectf2 = new RectF(centerX - radiusLengthRed, centerY - radiusLengthRed, centerX + radiusLengthRed, centerY + radiusLengthRed);
            canvas.DrawArc(rectf2, 0, 360, true, paintAxisX);

            float length2 = listItem[currentItem].Length * textsize;
            // Centers the label over the marker, then clamps it between the line ends; e.g.
            // centerX 20, padding 10 and estimated width 60 give -10, raised to 10.
            float left1 = centerX - length2 / 2;
            if (left1 < padding) {
                left1 = padding;
            }
            if (left1 > width - padding - length2) {
                left1 = width - padding - length2;
            }

            Bitmap bitmap = BitmapFactory.DecodeResource(Resources, Resource.Drawable.bg_date_choice);
            // This Rect holds left, top, width and height rather than right and bottom; drawBitmap
            // adds left and top back. The bubble is one text size wider than the estimated label,
            // 2.9 text sizes tall, and ends just above the white disc.
            Rect rect = new Rect((int)(left1 - textsize / 2), (int)(header - 2.9 * textsize - radiusLengthWhite), (int)(listItem[currentItem].Length * textsize + textsize), (int)(textsize * 2.9));
            drawBitmap(bitmap, rect, paint, canvas);

            paintText.Color = Color.White;
            // Baseline sits 1.45 text sizes above the bubble's bottom, the vertical middle of the
            // 2.9-text-size bubble.
            canvas.DrawText(listItem[currentItem], left1, (int)(header - textsize * 1.45 - radiusLengthWhite), paintText);
        }

        //画图片
        private void drawBitmap(Bitmap bitmap, Rect rect, Paint paint, Canvas canvas) {
            // Turns the width and height carried in Right and Bottom into absolute end
            // coordinates, and the whole bitmap is stretched onto that box.
            int w = rect.Left + rect.Right;
            int h = rect.Top + rect.Bottom;
            Rect src = new Rect(0, 0, bitmap.Width, bitmap.Height);   //开始坐标xy,结束坐标xy
            Rect dst = new Rect(rect.Left, rect.Top, w, h);
            canvas.DrawBitmap(bitmap, src, dst, paint);
        }

        public override bool OnTouchEvent(MotionEvent e) {
            switch (e.Action & MotionEventActions.Mask) {
                case MotionEventActions.Down:
                    // Clears the fragment's scrolled flag for the duration of the gesture; Up sets
                    // it back.
                    ViewController.SetScrolled(false);
                    cantouch = true;
                    // Touches more than 20 dp above or below the line are still consumed, but they
                    // disable dragging for this gesture.
                    if (e.GetY() < header - PlatformTools.Dp2Px(20) || e.GetY() > header + PlatformTools.Dp2Px(20)) {
                        cantouch = false;
                        return true;
                    }
                    float pointAt = e.GetX() - padding;
                    float pointAtPos = pointAt / averageWidth;
                    // Rounds to the nearest item; e.g. padding 10, spacing 50 and x 90 give 1.6,
                    // fraction 0.6, so item 2. Negative positions truncate toward zero, and both
                    // ends are clamped to the list bounds.
                    if (pointAtPos % 1 > 0.5) {
                        currentItem = (int)pointAtPos + 1;
                    } else {
                        currentItem = (int)pointAtPos;
                    }
                    if (currentItem < 0) {
                        currentItem = 0;
                    }
                    if (currentItem > listItem.Count - 1) {
                        currentItem = listItem.Count - 1;
                    }
                    // Down changes currentItem without redrawing or updating oldItem; the redraw
                    // comes on the next index change or at Up.
                    return true;
                case MotionEventActions.Move:
                    if (cantouch) {
                        pointAt = e.GetX() - padding;
                        pointAtPos = pointAt / averageWidth;
                        if (pointAtPos % 1 > 0.5) {
                            currentItem = (int)pointAtPos + 1;
                        } else {
                            currentItem = (int)pointAtPos;
                        }
                        if (currentItem < 0) {
                            currentItem = 0;
                        }
                        if (currentItem > listItem.Count - 1) {
                            currentItem = listItem.Count - 1;
                        }
                        if (currentItem != oldItem) {
                            oldItem = currentItem;
                            Invalidate();
                        }
                    }
                    return true;
                case MotionEventActions.Up:
                    ViewController.SetScrolled(true);
                    if (cantouch) {
                        Invalidate();
                        // Subscribers receive the final selected index after the redraw has been
                        // requested.
                        refresh(currentItem);
                    }
                    return true;
                default:
                    break;
            }
            return false;
        }
    }
}
