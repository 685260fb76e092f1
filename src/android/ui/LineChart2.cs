/*
 * Draws a cumulative income line from listItemData and, once every point is drawn, marks the last
 * point with the date and value of the last listItem. On the first OnDraw with usable data it
 * caches the view size, the data range and the pixel scales, and later draws reuse them until
 * FirstInit is reset. drawData then draws two frame lines and the first CurrentItmeNO points.
 * Raising CurrentItmeNO and rectpointy between redraws therefore grows the line and fades in the
 * label.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.mono.biz.gateway.client;

namespace weldavan.quarelio.fund.android.ui
{
    /// <summary>
    /// 资产总览的累计收益走势图: listItemData 逐点画到 CurrentItmeNO, 画完后最后一点标出 listItem 的日期和收益 (随 rectpointy 渐显).
    /// </summary>
    public class LineChart2 : View
    {
        public LineChart2(Context context) : base(context) { }
        public LineChart2(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle) { }
        public LineChart2(Context context, IAttributeSet attrs)
            : base(context, attrs) { }

        private float width;
        private float height;
        public List<MyAssetController.TimeValue> listItem { get; set; }
        public List<double> listItemData { get; set; }
        public float maxvalue = 0;
        public float minvalue = 0;
        private float averageWidth;
        private float averageHeightforOne;
        public bool istouch;
        public float padding;
        public float footer;
        public float header;
        public IPlatformTools PlatformTools { get; set; }
        private float radiusLength = 5;
        /// <summary>
        /// Number of points to draw. drawData clamps values above the data count, and 0 or 1 draws
        /// no segment.
        /// </summary>
        public int CurrentItmeNO;
        /// <summary>
        /// Guards the one-time scale setup in OnDraw. Set it back to false after changing the data,
        /// size, padding, header or footer so the scales are recomputed.
        /// </summary>
        public bool FirstInit = false;
        public MyAssetFragment ViewController { get; set; }
        public float textsize = 0;
        /// <summary>
        /// Fade progress of the last-point label: 0 gives alpha 0, 10 gives 127, and 20 or more
        /// gives 255.
        /// </summary>
        public float rectpointy = 0;

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            // With fewer than two points the horizontal step below would divide by zero.
            if (listItem == null || listItemData == null || PlatformTools == null || listItemData.Count < 2)
                return;

            if (!FirstInit)
            {
                width = Width;
                height = Height;
                textsize = PlatformTools.Dp2Px(13);
                radiusLength = PlatformTools.Dp2Px(5);
                maxvalue = (float)listItemData[0];
                minvalue = (float)listItemData[0];
                foreach (double value in listItemData)
                {
                    if (value > maxvalue)
                        maxvalue = (float)value;
                    if (value < minvalue)
                        minvalue = (float)value;
                }
                float intervel = maxvalue - minvalue; //波动的范围
                // Flat data gives a zero range. Using 1 keeps the scale finite and puts every
                // point on the top frame line.
                if (intervel == 0)
                    intervel = 1;
                // Horizontal pixels between neighbouring points. For example, width 620, padding
                // 10 and 7 points give 600 / 6 = 100.
                averageWidth = (width - 2 * padding) / (listItemData.Count - 1);
                averageHeightforOne = (height - header - footer) / intervel;
                FirstInit = true;
            }

            drawData(canvas);
        }

        private float GetY(double value)
        {
            // Maps maxvalue to header and minvalue to height - footer. For example, max 5, min 1,
            // height 300, header 40 and footer 20 give 60 px per unit, so value 3 lands at (5 - 3)
            // * 60 + 40 = 160.
            return (float)((maxvalue - value) * averageHeightforOne) + header;
        }

        private void drawData(Canvas canvas)
        {
            var paint = new Paint();
            paint.SetStyle(Paint.Style.Fill);
            paint.StrokeWidth = 1;
            paint.Color = Color.Rgb(210, 210, 210);
            paint.AntiAlias = true;

            var paintRed = new Paint();
            paintRed.SetStyle(Paint.Style.FillAndStroke);
            paintRed.StrokeWidth = 3;
            paintRed.Color = Color.Rgb(255, 127, 0);
            paintRed.AntiAlias = true;

            var paintText = new Paint();
            paintText.SetStyle(Paint.Style.Fill);
            paintText.TextSize = textsize;
            paintText.Color = Color.Black;
            paintText.AntiAlias = true;

            // 线框
            canvas.DrawLine(padding, header, width - padding, header, paint);
            canvas.DrawLine(padding, height - footer, width - padding, height - footer, paint);

            // 画线
            int count = Math.Min(CurrentItmeNO, listItemData.Count);
            // Draws count - 1 segments, each from point i - 1 to point i, so CurrentItmeNO 3 draws
            // two segments.
            for (int i = 1; i < count; i++)
            {
                canvas.DrawLine(padding + averageWidth * (i - 1), GetY(listItemData[i - 1]), padding + averageWidth * i, GetY(listItemData[i]), paintRed);
            }

            // 最后一点: 日期和累计收益
            if (count == listItemData.Count && listItem.Count > 0)
            {
                MyAssetController.TimeValue last = listItem[listItem.Count - 1];
                float centerX = padding + averageWidth * (count - 1);
                float centerY = GetY(listItemData[count - 1]);
                var rectf = new RectF(centerX - radiusLength, centerY - radiusLength, centerX + radiusLength, centerY + radiusLength);
                canvas.DrawArc(rectf, 0, 360, true, paintRed);

                paintText.Alpha = (int)(255 * Math.Min(rectpointy, 20) / 20);
                string text = last.Time + " " + FundBiz.GetFormattedNumber(last.Value, 2);
                // Shifts the text left by half its length times the text size so it roughly
                // centres on the last point, clamped at padding. Its baseline sits 5 px above the
                // top frame line.
                canvas.DrawText(text, Math.Max(padding, centerX - text.Length * textsize / 2), header - 5, paintText);
            }
        }
    }
}
