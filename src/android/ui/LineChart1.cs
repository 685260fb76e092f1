/*
 * Draws a line chart of time/value points with a gradient fill under the line, labels the top and
 * bottom grid lines, and shows a marker with the time and value of one selected point. On its
 * first draw with at least two points, OnDraw fixes the scale once from the view size and the data
 * range, and drawData then draws everything from those cached numbers. Touch events turn the
 * finger's x position into the nearest point index and redraw. With no touch yet, the marker sits
 * on the last point.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Util;
using System;
using System.Collections.Generic;
using weldavan.android.common.entity;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.mono.biz.gateway.client;

namespace weldavan.quarelio.fund.android.ui {
    /// <summary>
    /// Callers must set listItem, chartColor, PlatformTools and, before any touch, ViewController.
    /// padding, header and footer are best set before the first draw, since scaling is fixed then.
    /// </summary>
    public class LineChart1 : View {
        /// <summary>
        /// Both marker radii are replaced with dp-based values on the first draw, so these defaults
        /// are not used for drawing.
        /// </summary>
        private float radiusLengthWhite = 10f;
        private float radiusLengthRed = 5f;
        public LineChart1(Context context) : base(context) {
        }

        public LineChart1(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) {
        }

        public LineChart1(Context context, IAttributeSet attrs) : base(context, attrs) {
        }

        public List<FundDetailController.TimeValue> listItem { get; set; }
        public FundDetailController.ChartColor chartColor { get; set; }
        public IPlatformTools PlatformTools { get; set; }
        public FundDetailFragment ViewController { get; set; }

        private float width;
        private float height;
        /// <summary>
        /// The data extremes, filled on first draw; maxvalue may be forced to 1 when every value is
        /// zero.
        /// </summary>
        public float maxvalue;
        public float minvalue;
        /// <summary>
        /// Index of the highlighted point; drawData resets it to the last point while no touch is
        /// active.
        /// </summary>
        private int currentItem;
        /// <summary>
        /// Last index that caused a redraw during a move, so moving within one point does not
        /// redraw again.
        /// </summary>
        private int oldItem;
        /// <summary>
        /// Pixel gap between neighbouring points along x.
        /// </summary>
        private float averageWidth;
        private float averageHeight;
        /// <summary>
        /// Pixels per unit of value, which turns a value into a y offset below the top of the
        /// scale.
        /// </summary>
        private float averageHeightforOne;
        public bool istouch;
        public float padding;
        public float footer;
        public float header;
        /// <summary>
        /// Number of points drawn, starting from the first; it should be at least 1 and at most
        /// listItem.Count, because drawData indexes listItem with it.
        /// </summary>
        public int CurrentItmeNO;
        private float average;
        private float intervel;
        /// <summary>
        /// Once true, scale values are not recomputed, so new data or a new size needs this reset
        /// to false.
        /// </summary>
        public bool FirstInit;
        public float textsize;
        public float timeTextsize;
        public float valueTexsize;

        /// <summary>
        /// Picks the GetFormattedNumber arguments for axis and marker labels (0, 1 or 2); any other
        /// value leaves those labels empty.
        /// </summary>
        public int Type;

        protected override void OnDraw(Canvas canvas) {
            base.OnDraw(canvas);
            // At least two points are needed, so the x gap and value range used below are
            // meaningful.
            if (listItem.Count < 2) {
                return;
            }

            if (!FirstInit) {
                width = Width;
                height = Height;
                textsize = PlatformTools.Dp2Px(13);
                timeTextsize = PlatformTools.Dp2Px(15);
                valueTexsize = PlatformTools.Dp2Px(20);
                radiusLengthWhite = PlatformTools.Dp2Px(7);
                radiusLengthRed = PlatformTools.Dp2Px(5);
                // Single pass that seeds both extremes from the first value and widens them
                // afterwards.
                for (int i = 0; i < listItem.Count; i++) {
                    if (i == 0 || listItem[i].Value > maxvalue) {
                        maxvalue = (float) listItem[i].Value;
                    }
                    if (i == 0) {
                        minvalue = (float) listItem[i].Value;
                    }
                    if (listItem[i].Value < minvalue) {
                        minvalue = (float) listItem[i].Value;
                    }
                }
                intervel = maxvalue - minvalue; //波动的范围
                // A flat series has no range, so the square root of its value is used to still get
                // a visible band; for 4.0 that gives 2.
                if (intervel == 0) {
                    intervel = (float) Math.Sqrt(maxvalue);
                }
                // An all-zero series still gets a range of 1 here, so the divisions below never
                // divide by zero.
                if (intervel == 0) {
                    maxvalue = 1;
                    intervel = 1;
                }
                
                // Each of the five grid bands covers 3/8 of the data range, so the scale spans
                // 15/8 of the range, which leaves room above and below the data.
                average = intervel / 4 + intervel / 8;
                // Points are spread from padding to width minus padding; with 5 points and 400 px
                // usable width the gap is 100 px.
                averageWidth = (width - 2 * padding) / Math.Max(listItem.Count - 1, 1);
                averageHeight = (height - header - footer) / 5;
                // Example: range 0.8 gives a band worth 0.3, and a 60 px band then gives 200 px
                // per unit.
                averageHeightforOne = averageHeight / average;
                FirstInit = true;
            }

            drawData(canvas);
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            // Both helpers return the spec size in every mode, so the view takes whatever size its
            // parent offers.
            SetMeasuredDimension(measureWidth(widthMeasureSpec), measureHeight(heightMeasureSpec));
        }

        private int measureWidth(int measureSpec) {
            var result = MeasureSpec.GetSize(measureSpec);
            var specMode = MeasureSpec.GetMode(measureSpec);
            var specSize = MeasureSpec.GetSize(measureSpec);
            if (specMode == MeasureSpecMode.Exactly) {
                result = specSize;
            } else if (specMode == MeasureSpecMode.AtMost) {
                result = Math.Min(result, specSize);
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
                result = Math.Min(result, specSize);
            }
            return result;
        }

        /// <summary>
        /// Builds paints, then draws in order: the data line, the filled area below it, the top and
        /// bottom grid lines with labels, and finally the marker with its vertical line and labels,
        /// which ends up on top.
        /// </summary>
        private void drawData(Canvas canvas) {
            var path = new Path();
            var paint = new Paint();
            paint.SetStyle(Paint.Style.Fill);
            paint.StrokeWidth = 1;
            paint.TextSize = textsize;
            paint.Color = Color.Rgb(210, 210, 210);
            paint.AntiAlias = true;

            var paintText = new Paint();
            paintText.SetStyle(Paint.Style.Fill);
            paintText.TextSize = textsize;
            paintText.Color = Color.Black;
            paintText.AntiAlias = true;

            var paintRed = new Paint();
            paintRed.SetStyle(Paint.Style.FillAndStroke);
            paintRed.StrokeWidth = 3;
            paintRed.Color = Color.Rgb(255, 127, 0);
            paintRed.AntiAlias = true;

            var paintChart = new Paint();
            paintChart.SetStyle(Paint.Style.FillAndStroke);
            paintChart.StrokeWidth = 1;
            paintChart.Color = Color.Rgb(255, 127, 0);
            paintChart.AntiAlias = true;
            // Vertical gradient from orange at the top of the view to white at its full height,
            // used for the area below the line.
            Shader mShader = new LinearGradient(0, 0, 0, height, new int[] {Color.Rgb(255, 127, 0), Color.Rgb(255, 255, 255)}, null, Shader.TileMode.Repeat);
            paintChart.SetShader(mShader);

            var paintAxisX = new Paint();
            paintAxisX.SetStyle(Paint.Style.FillAndStroke);
            paintAxisX.StrokeWidth = PlatformTools.Dp2Px(1);
            paintAxisX.Color = chartColor.Red.ToAndroid();
            paintAxisX.AntiAlias = true;

            var paintXY = new Paint();
            paintXY.SetStyle(Paint.Style.FillAndStroke);
            paintXY.StrokeWidth = 2;
            paintXY.Color = Color.White;
            paintXY.AntiAlias = true;

            // The top of the scale sits a fifth of the range above the largest value. Example:
            // values 1.0 to 1.8 give a top of 1.96 and, after five bands of 0.3, a bottom of 0.46.
            float max = 0;
            max = (float) (maxvalue + (intervel / 5));

            // 画线
            for (int i = 0; i < CurrentItmeNO; i++) {
                // Each segment joins the previous point to the current one, so only CurrentItmeNO
                // minus one segments are drawn.
                if (i > 0) {
                    float Y1 = (float) ((max - listItem[i - 1].Value) * averageHeightforOne) + header;
                    float Y2 = (float) ((max - listItem[i].Value) * averageHeightforOne) + header;
                    canvas.DrawLine(padding + averageWidth * (i - 1), Y1, padding + averageWidth * i, Y2, paintRed);
                }
            }

            // 渐变区
            path.MoveTo(padding, height - footer);
            // The fill outline starts on the bottom edge at the first x, follows every drawn
            // point, and returns to the bottom edge under the last drawn point.
            for (int i = 0; i < CurrentItmeNO; i++) {
                path.LineTo(padding + averageWidth * i, (float) ((max - listItem[i].Value) * averageHeightforOne + header));
            }
            path.LineTo(padding + averageWidth * (CurrentItmeNO - 1), height - footer);
            // The fill style closes the path back to its start, so the area between line and
            // bottom edge is filled.
            canvas.DrawPath(path, paintChart);

            // 线框
            for (int i = 0; i < 6; i++){
                // Only the top and bottom of the six grid positions get a line and a label.
                if (i == 0 || i == 5) {
                    canvas.DrawLine(padding, ((height - header - footer) / 5) * i + header, width - padding, ((height - header - footer) / 5) * i + header, paint);
                    // The label value steps down one band per position, so position 5 shows the
                    // bottom of the scale.
                    float value = max - average * i;
                    string formattedNumber = string.Empty;
                    if (Type == 0)
                        formattedNumber = FundBiz.GetFormattedNumber(value, 4);
                    else if (Type == 1)
                        formattedNumber = FundBiz.GetFormattedNumber(value, 2, true);
                    else if (Type == 2)
                        formattedNumber = FundBiz.GetFormattedNumber(value, 3, true);
                    paintText.Color = Color.Rgb(170, 170, 170);
                    // The label sits 5 px above its grid line, aligned with the left padding.
                    canvas.DrawText(formattedNumber, padding, ((height - header - footer) / 5) * i + header - 5, paintText);
                }
            }

            // A touched point is highlighted; otherwise the last point is, and both branches draw
            // the same marker and labels.
            if (istouch) {
                float centerX = padding + averageWidth * currentItem;
                float centerY = (float) ((max - listItem[currentItem].Value) * averageHeightforOne + header);
                // A white disc is drawn first, and the smaller colored disc is drawn over it last,
                // after the vertical line.
                var rectf = new RectF(centerX - radiusLengthWhite, centerY - radiusLengthWhite, centerX + radiusLengthWhite, centerY + radiusLengthWhite);
                canvas.DrawArc(rectf, 0, 360, true, paintXY);
                var rectf2 = new RectF(centerX - radiusLengthRed, centerY - radiusLengthRed, centerX + radiusLengthRed, centerY + radiusLengthRed);
                // 文字1
                float length00 = listItem[currentItem].Time.Length * timeTextsize / 2;
                // 文字2
                float length01 = 0;
                // Text width is estimated as half the text size per character, not measured with
                // the paint.
                if (Type == 0)
                    length01 = FundBiz.GetFormattedNumber(listItem[currentItem].Value, 4).Length * valueTexsize / 2;
                else if (Type == 1)
                    length01 = FundBiz.GetFormattedNumber(listItem[currentItem].Value, 2, true).Length * valueTexsize / 2;
                else if (Type == 2)
                    length01 = FundBiz.GetFormattedNumber(listItem[currentItem].Value, 3, true).Length * valueTexsize / 2;
                // The time label is centered on the point; the value label is shifted a further
                // quarter of its text size to the left.
                float left0 = centerX - length00 / 2;
                float left1 = centerX - length01 / 2 - valueTexsize / 4;
                // Both labels are clamped so they stay inside the padding on the left and, in the
                // next checks, on the right.
                if (left0 < padding) {
                    left0 = padding;
                }
                if (left1 < padding) {
                    left1 = padding;
                }
                if (left0 > width - padding - length00) {
                    left0 = width - padding - length00;
                }
                if (left1 > width - padding - length01) {
                    left1 = width - padding - length01;
                }

                paintText.TextSize = timeTextsize;
                paintText.Color = Color.Black;
                // Both labels are drawn above the chart area, so header has to be large enough to
                // hold them.
                canvas.DrawText(listItem[currentItem].Time, left0, header - textsize - valueTexsize - 10, paintText);
                // A non-negative value gets red text and a red marker, a negative one green.
                if (GetPercentColor(listItem[currentItem].Value.ToString())) {
                    paintText.Color = Color.Red;
                    paintAxisX.Color = Color.Red;
                } else {
                    paintText.Color = Color.Rgb(50, 162, 50);
                    paintAxisX.Color = Color.Rgb(50, 162, 50);
                }
                paintText.TextSize = valueTexsize;
                string formattedNumber = string.Empty;
                if (Type == 0)
                    formattedNumber = FundBiz.GetFormattedNumber(listItem[currentItem].Value, 4);
                else if (Type == 1)
                    formattedNumber = FundBiz.GetFormattedNumber(listItem[currentItem].Value, 2, true);
                else if (Type == 2)
                    formattedNumber = FundBiz.GetFormattedNumber(listItem[currentItem].Value, 3, true);
                canvas.DrawText(formattedNumber, left1, header - textsize - 5, paintText);

                // Vertical guide line through the selected point across the full chart height.
                canvas.DrawLine(padding + averageWidth * currentItem, header, padding + averageWidth * currentItem, height - footer, paintAxisX);
                canvas.DrawArc(rectf2, 0, 360, true, paintAxisX);
            } else {
                // Without a touch, the marker always goes to the newest point, whatever
                // currentItem held before.
                currentItem = listItem.Count - 1;
                float centerX = padding + averageWidth * currentItem;
                float centerY = (float) ((max - listItem[currentItem].Value) * averageHeightforOne + header);
                var rectf = new RectF(centerX - radiusLengthWhite, centerY - radiusLengthWhite, centerX + radiusLengthWhite, centerY + radiusLengthWhite);
                canvas.DrawArc(rectf, 0, 360, true, paintXY);
                var rectf2 = new RectF(centerX - radiusLengthRed, centerY - radiusLengthRed, centerX + radiusLengthRed, centerY + radiusLengthRed);
                // 文字1
                float length00 = listItem[currentItem].Time.Length * timeTextsize / 2;
                // 文字2
                float length01 = 0;
                if (Type == 0)
                    length01 = FundBiz.GetFormattedNumber(listItem[currentItem].Value, 4).Length * valueTexsize / 2;
                else if (Type == 1)
                    length01 = FundBiz.GetFormattedNumber(listItem[currentItem].Value, 2, true).Length * valueTexsize / 2;
                else if (Type == 2)
                    length01 = FundBiz.GetFormattedNumber(listItem[currentItem].Value, 3, true).Length * valueTexsize / 2;
                float left0 = centerX - length00 / 2;
                float left1 = centerX - length01 / 2 - valueTexsize / 4;
                if (left0 < padding) {
                    left0 = padding;
                }
                if (left1 < padding) {
                    left1 = padding;
                }
                if (left0 > width - padding - length00) {
                    left0 = width - padding - length00;
                }
                if (left1 > width - padding - length01) {
                    left1 = width - padding - length01;
                }
                paintText.TextSize = timeTextsize;
                paintText.Color = Color.Black;
                canvas.DrawText(listItem[currentItem].Time, left0, header - textsize - valueTexsize - 10, paintText);
                if (GetPercentColor(listItem[currentItem].Value.ToString())) {
                    paintText.Color = Color.Red;
                    paintAxisX.Color = Color.Red;
                } else {
                    paintText.Color = Color.Rgb(50, 162, 50);
                    paintAxisX.Color = Color.Rgb(50, 162, 50);
                }
                paintText.TextSize = valueTexsize;
                string formattedNumber = string.Empty;
                if (Type == 0)
                    formattedNumber = FundBiz.GetFormattedNumber(listItem[currentItem].Value, 4);
                else if (Type == 1)
                    formattedNumber = FundBiz.GetFormattedNumber(listItem[currentItem].Value, 2, true);
                else if (Type == 2)
                    formattedNumber = FundBiz.GetFormattedNumber(listItem[currentItem].Value, 3, true);
                canvas.DrawText(formattedNumber, left1, header - textsize - 5, paintText);

                canvas.DrawLine(padding + averageWidth * currentItem, header, padding + averageWidth * currentItem, height - footer, paintAxisX);
                canvas.DrawArc(rectf2, 0, 360, true, paintAxisX);
            }
            
        }

        /// <summary>
        /// Events are consumed only for down, move and up; any other action returns false.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e) {
            switch (e.Action & MotionEventActions.Mask) {
                case MotionEventActions.Down:
                    istouch = true;
                    // ViewController is told SetScrolled(false) while the finger is down and
                    // SetScrolled(true) on up.
                    ViewController.SetScrolled(false);
                    // The x position maps to a point index rounded to the nearest point. Example:
                    // padding 20, gap 10, x 47 gives 2.7, which rounds to 3.
                    float pointAt = e.GetX() - padding;
                    float pointAtPos = pointAt / averageWidth;
                    // A fraction above one half rounds up; a negative position such as -0.5
                    // truncates to 0.
                    if (pointAtPos % 1 > 0.5) {
                        currentItem = (int)pointAtPos + 1;
                    } else {
                        currentItem = (int)pointAtPos;
                    }
                    // The index is kept within the list, so touches in the padding select the
                    // first or last point.
                    if (currentItem < 0) {
                        currentItem = 0;
                    }
                    if (currentItem > listItem.Count - 1) {
                        currentItem = listItem.Count - 1;
                    }
                    Invalidate();
                    return true;
                case MotionEventActions.Move:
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

                    // A redraw happens only when the nearest point changes.
                    if (currentItem != oldItem) {
                        oldItem = currentItem;
                        Invalidate();
                    }

                    return true;
                // Up leaves istouch set, so the chart keeps showing the last touched point.
                case MotionEventActions.Up:
                    ViewController.SetScrolled(true);
                    return true;
                default:
                    break;
            }
            return false;
        }

        // 如果涨跌数据是正，或者+则返回true（红色）
        // 如果以-开头或者为空则返回false（绿色）
        public bool GetPercentColor(string percent) {
            // Null or empty text counts as negative (green).
            if (string.IsNullOrEmpty(percent))
                return false;

            percent = percent.Trim();

            // Leading spaces are removed first, so only a leading minus sign makes the result
            // false; anything else, including non-numeric text, counts as positive.
            if (percent.StartsWith("-"))
                return false;

            return true;
        }
    }
}
