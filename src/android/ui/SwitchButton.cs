/*
 * Toggle switch drawn as a circular knob over a background drawable; clicks on the view itself
 * toggle it. OnDraw derives all geometry from the current size and the Checked flag, placing the
 * knob at the left end when off and the right end when on. Check and OnClick only change the flag
 * and call RefreshBtn, leaving the redraw to its subscribers. OnClick also reports the new state
 * through CheckedChange.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using weldavan.common.utils;

namespace weldavan.quarelio.fund.android.ui
{
    public class SwitchButton : View,View.IOnClickListener
    {
        public event Action RefreshBtn;
        /// <summary>
        /// Current on/off state, read in OnDraw and changed by Check and OnClick.
        /// </summary>
        bool Checked = false;
        public int x = 0;
        public int TotalWidth = 0;
        /// <summary>
        /// Knob offset from its leftmost position, 0 when off and TotalWidth when on; recomputed on
        /// every draw.
        /// </summary>
        public int CurrentPointx = 0;
        int BasePointx = 0;
        public Point position = new Point(0, 0);
        /// <summary>
        /// 外部圆环的半径
        /// </summary>
        public float ShadowRadiusLength{get;set;}
        /// <summary>
        /// 内部圆芯的半径
        /// </summary>
        public float ShadowRadiusLength1 { get; set;}

        public IPlatformTools PlatformTools { get; set;}

        public event Action<object, bool> CheckedChange;

        public SwitchButton(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Init();
        }
        
        /// <summary>
        /// 创建控件回调
        /// </summary>
        /// <param name="canvas"></param>
        protected override void OnDraw(Canvas canvas)
        {
            // PlatformTools must be assigned before the first draw, since Init does not set it.
            // With Width 100 and Height 40, TotalWidth is 60 and the knob centre is (20, 20) when
            // off or (80, 20) when on. The outer radius is 20; the inner is 20 minus 1.5 dp.
            base.OnDraw(canvas);
            //总共可移动的长度
            TotalWidth = Width - Height;
            //基础的半径长度
            BasePointx = Height / 2;
            //外圆环的半径
            ShadowRadiusLength = (int)(Height / 2.0f);
            //圆芯的半径
            ShadowRadiusLength1 = (int)(Height / 2.0f) - PlatformTools.Dp2Px(1.5f);
            if (Checked)
            {
                //选中状态的圆心坐标
                CurrentPointx = TotalWidth;
            }
            else
            {
                CurrentPointx = 0;
            }
            //圆心坐标
            position = new Point(BasePointx + CurrentPointx, (int)(Height / 2.0f));
            Paint mPaint = new Paint();
            
            //设置填充方式为填充
            mPaint.SetStyle(Paint.Style.Fill);
            
            //设置是否抗锯齿
            mPaint.AntiAlias = true;

            //设置画笔颜色
            mPaint.Color = Color.Rgb(225, 225, 225);
            //外圆环
            Paint rPaint = new Paint();
            
            //设置填充方式为填充
            rPaint.SetStyle(Paint.Style.Fill);
            
            //设置是否抗锯齿
            rPaint.AntiAlias = true;

            //设置画笔颜色
            rPaint.Color = Color.Rgb(255, 255, 255);

            //如果没有选中
            if(!Checked){
                //创建圆环
                RectF oval = new RectF(position.X - ShadowRadiusLength, position.Y - ShadowRadiusLength, position.X + ShadowRadiusLength, position.Y + ShadowRadiusLength);
                //绘制外圆环
                canvas.DrawArc(oval, 0, 360, true, mPaint);
            }
            //创建圆环芯
            RectF oval1 = new RectF(position.X - ShadowRadiusLength1, position.Y - ShadowRadiusLength1,
                 position.X + ShadowRadiusLength1, position.Y + ShadowRadiusLength1);
            //绘制圆环芯
            canvas.DrawArc(oval1, 0, 360, true, rPaint);
            // The background is swapped during drawing to match Checked; the grey outer circle is
            // drawn only when off.
            if (Checked)
            {
                base.SetBackgroundResource(Resource.Drawable.detail_switch_1);
            }
            else {
                base.SetBackgroundResource(Resource.Drawable.detail_switch_0);
            }
        }

        /// <summary>
        /// 初始化方法
        /// </summary>
        private void Init()
        {
            // The view is its own click listener, so any tap on it toggles the state.
            SetOnClickListener(this);
        }

        /// <summary>
        /// 设置选中状态
        /// </summary>
        /// <param name="check"></param>
        public void Check(bool check)
        {
            // RefreshBtn is invoked with no null check, so a subscriber must be attached first.
            // CheckedChange is not raised here.
            Checked = check;
            RefreshBtn();
        }

        /// <summary>
        /// 点击切换逻辑
        /// </summary>
        /// <param name="v"></param>
        public void OnClick(View v)
        {
            // The flag flips first, then RefreshBtn runs, then CheckedChange receives the new
            // value; it needs a subscriber too.
            Checked = !Checked;
            RefreshBtn();
            CheckedChange(this, Checked);
        }


    }
}
