/*
 * Draws the asset breakdown as a pie of coloured wedges centred in the view, and turns finger
 * drags on the pie into rotation angles. OnDraw sizes the pie from the view's current size. It
 * draws each asset in UiData.MyAssertList from its start position and share, then a translucent
 * shadow disc, and draws nothing while the view is disabled. OnTouchEvent tracks a drag that
 * starts inside the pie, raising OnRotating with the angle moved so far and OnRotated with the
 * finger's final angle. Angles are in degrees, clockwise from the positive x axis, as
 * Canvas.DrawArc uses them.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using weldavan.quarelio.fund.core.controller;
using weldavan.android.common.entity;

namespace weldavan.quarelio.fund.android.ui
{
    public class IncomeQueryPieChart : View
    {
        public const bool DEFAULT_DISPLAY_RADIUS = true;
        public const int DEFAULT_RADIUS_LENGTH = 120;

        /// <summary>
        /// Pie centre in view pixels. OnDraw resets it to the view's centre on each draw, as it
        /// does radiusLength.
        /// </summary>
        public Point position = new Point(0, 0);
        private int radiusLength = DEFAULT_RADIUS_LENGTH;
        /// <summary>
        /// Last angle computed during a drag. drawData declares a float local of the same name that
        /// hides this field.
        /// </summary>
        private int currentAngle;
        public bool isUp = false;
        private Color radiusColor = Color.White;
        private Color circleBorderColor = Color.White;
        public bool isTouch = false;
        /// <summary>
        /// Angle of the finger when the drag started, subtracted from later angles during Move.
        /// </summary>
        private int orgAngle;
        private bool displayRadius = DEFAULT_DISPLAY_RADIUS;

        public IncomeQueryPieChart(Context context) : base(context) { }
        public IncomeQueryPieChart(Context context, IAttributeSet attrs,int defStyle): base(context, attrs, defStyle) { }
        public IncomeQueryPieChart(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public event Action<float> OnRotating;
        public event Action<float> OnRotated;

        public IncomeQueryController Controller { get; set; }
        public IncomeQueryController.UIData UiData { get { return Controller.UiData; } }

        public float ShadowRadiusLength { get; set; }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            if (!this.Enabled)
            {
                return;
            }
            // The radius is 90% of half the smaller side. For example, a 400x600 view gives min
            // 400, radius (int)(200*0.9)=180 and centre (200,300).
            var min = Width > Height ? Height : Width;
            radiusLength = (int)((min / 2.0f) * 0.9);
            position = new Point((int)(Width / 2.0f), (int)(Height / 2.0f));
            drawData(canvas);
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            SetMeasuredDimension(measureWidth(widthMeasureSpec),measureHeight(heightMeasureSpec));
        }

        /// <summary>
        /// Exactly and AtMost both yield the offered size, so the view fills whatever space it is
        /// allowed. An Unspecified spec yields 0.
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
            else if (specMode == MeasureSpecMode.AtMost)
            {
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
        /// Draws a 2 px white ring at the pie radius.
        /// </summary>
        protected void drawCircle(Canvas canvas)
        {
            var paint = new Paint();
            paint.Color = Color.White;
            paint.SetStyle(Paint.Style.Stroke);
            paint.StrokeWidth = 2;
            paint.AntiAlias = true;
            canvas.DrawCircle(position.X, position.Y, radiusLength, paint);
        }

        public void drawData(Canvas canvas)
        {
            // A null or empty asset list draws nothing, leaving only the background.
            if (UiData.MyAssertList!=null&&UiData.MyAssertList.Count>0) {

                var paint = new Paint();
                paint.SetStyle(Paint.Style.Fill);
                paint.AntiAlias = true;

                var paintshadow = new Paint();
                paintshadow.SetStyle(Paint.Style.Fill);
                paintshadow.AntiAlias = true;
                paintshadow.Color =Color.Black;
                paintshadow.Alpha = 50;

                var paint1 = new Paint();
                paint1.SetStyle(Paint.Style.Stroke);
                paint1.Color = radiusColor;
                paint1.AntiAlias = true;

                float currentAngle;
                float tmp = 0;
                foreach (var d in UiData.MyAssertList)
                {
                    paint.Color = d.Color.ToAndroid();
                    // This local hides the radius field and serves as a vertical offset. The
                    // current asset is drawn 10 px lower than the others when both UiData and the
                    // asset have ShowSelectedAsset set.
                    float radiusLength = 0;
                    if (UiData.ShowSelectedAsset && d.ShowSelectedAsset && UiData.CurrentAssetItem == d)
                    {
                        radiusLength += 10;
                    }

                    var rul = new RectF(position.X - this.radiusLength, position.Y - this.radiusLength + radiusLength,
                                          position.X + this.radiusLength, position.Y + this.radiusLength + radiusLength );

                    // CurrentPercent is a fraction of the circle, e.g. 0.25 sweeps 90 degrees from
                    // StartPosition. The sweeps are summed in tmp for the shadow.
                    currentAngle = d.CurrentPercent * 360;

                    var startAngle = (float)d.StartPosition;

                    canvas.DrawArc(rul, startAngle, currentAngle, true, paint);
                    tmp += currentAngle;
                }

                // The shadow is a black wedge at alpha 50 with radius ShadowRadiusLength, swept
                // from 0 by the summed sweeps, so shares adding up to 1 give a full disc.
                var rulshadow = new RectF(position.X - ShadowRadiusLength, position.Y - ShadowRadiusLength,
                                         position.X + ShadowRadiusLength , position.Y + ShadowRadiusLength );

                canvas.DrawArc(rulshadow, 0, tmp, true, paintshadow);
                }
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // Every Down, Move and Up is consumed, even when the gesture started outside the pie,
            // so the whole gesture stays with this view.
            switch (e.Action & MotionEventActions.Mask)
            {
                case MotionEventActions.Down:
                    isUp = false;
                    // A Down farther from the centre than the radius starts no drag. Later Move
                    // and Up events then do nothing but return true.
                    if (getDistance(e.GetX(), e.GetY()) > radiusLength)
                    {
                        isTouch = false;
                    }
                    else
                    {
                        isTouch = true;
                        orgAngle = computeCurrentAngle(e.GetX(), e.GetY());
                    }
                    return true;
                case MotionEventActions.Move:
                    if (!isTouch)
                    {
                        return true;
                    }
                    currentAngle = computeCurrentAngle(e.GetX(), e.GetY());
                    // The drag delta does not wrap: starting at 350 and moving to 10 gives -340.
                    currentAngle -= orgAngle;
                    if (OnRotating != null)
                    {
                        OnRotating((float)currentAngle);
                    }
                    return true;
                case MotionEventActions.Up:
                    isUp = true;
                    if (!isTouch)
                    {
                        return true;
                    }
                    // Up reports the finger's absolute angle, not the difference from orgAngle
                    // that Move reports.
                    currentAngle = computeCurrentAngle(e.GetX(), e.GetY());
                    if (OnRotated != null)
                    {
                        OnRotated((float)currentAngle);
                    }
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Acos of the x offset over the distance gives 0 to 180 degrees. Points above the centre
        /// are negated and then shifted by 360, so the result runs 0 to 359 clockwise in screen
        /// space. A point straight above the centre gives acos(0)=90, negated to -90, then 270.
        /// </summary>
        private int computeCurrentAngle(float x, float y)
        {
            var distance = (float)Math.Sqrt((x - position.X) * (x - position.X) + (y - position.Y) * (y - position.Y));

            var angle = (int)(Math.Acos((x - position.X) / distance) * 180 / Math.PI);

            if (y < position.Y)
            {
                angle = -angle;
            }

            if (angle < 0)
            {
                angle = 360 + angle;
            }
            return angle;
        }

        /// <summary>
        /// Euclidean distance from the pie centre, compared against radiusLength on Down.
        /// </summary>
        private float getDistance(float x, float y)
        {
            return (float)Math.Sqrt((x - position.X) * (x - position.X) + (y - position.Y) * (y - position.Y));
        }

        #region 以下为属性方法
        public Point getPosition()
        {
            return position;
        }

        public void setPosition(Point position)
        {
            this.position = position;
        }


        public int getRadiusLength()
        {
            return radiusLength;
        }

        /// <summary>
        /// OnDraw recomputes radiusLength from the view size, so a value set here matters only
        /// until the next draw.
        /// </summary>
        public void setRadiusLength(int radiusLength)
        {
            this.radiusLength = radiusLength;
        }

        public int getRadiusColor()
        {
            return (int)radiusColor;
        }

        public void setRadiusColor(Color radiusColor)
        {
            this.radiusColor = radiusColor;
        }

        public Color getCircleBorderColor()
        {
            return circleBorderColor;
        }

        public void setCircleBorderColor(Color circleBorderColor)
        {
            this.circleBorderColor = circleBorderColor;
        }

        public bool isDisplayRadius()
        {
            return displayRadius;
        }

        public void setDisplayRadius(bool displayRadius)
        {
            this.displayRadius = displayRadius;
        }
        #endregion
    }
}
