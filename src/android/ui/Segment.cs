/*
 * Custom View that draws a two- or three-part selector from bitmap resources and centres each
 * part's text by an estimated width. OnDraw picks the bitmaps and text colours from IsThree and
 * SelectedSegment: the highlighted part gets white text and the others blue. Touch-down picks the
 * part under the finger, and touch-up redraws and raises OnValueChanged. Check sets the index from
 * code and leaves redrawing to RefreshSegment subscribers. Every rectangle handed to drawBitmap
 * stores its width and height in Right and Bottom rather than edge coordinates.
 */
using System;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using weldavan.common.utils;

namespace weldavan.quarelio.fund.android.ui
{
    /// <summary>
    /// 分段选择控件，该控件分为两段或三段
    /// </summary>
    public class Segment : View
    {
        /// <summary>
        /// 注册现实内容改变事件
        /// </summary>
        public event Action<object, int> OnValueChanged;

        /// <summary>
        /// 当控件变化时需要调用的刷新驱动事件
        /// </summary>
        public event Action RefreshSegment;

        /// <summary>
        /// 构建一个控件
        /// </summary>
        /// <param name="context"></param>
        /// <param name="attrs"></param>
        public Segment(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            //初始化方法
            Init();
        }
        /// <summary>
        /// Filled from ObjectService when the control is constructed, so a value the caller assigns
        /// replaces it.
        /// </summary>
        public IPlatformTools PlatformTools { get; set;}
        /// <summary>
        /// 选中索引
        /// </summary>
        public int SelectedSegment{get;set;}
        /// <summary>
        /// 中间内容
        /// </summary>
        public String MiddleText{get;set;}
        /// <summary>
        /// 左侧内容
        /// </summary>
        public String LeftText{get;set;}
        /// <summary>
        /// 右侧内容
        /// </summary>
        public String RightText{get;set;}
        /// <summary>
        /// 是否为三个分段控件
        /// </summary>
        public bool IsThree{get;set;}
        /// <summary>
        /// 文字大小
        /// </summary>
        public float TextSize{get;set;}

        /// <summary>
        /// 左侧文字长
        /// </summary>
        private int leftlength;
        /// <summary>
        /// 右侧文字长度
        /// </summary>
        private int rightlenth;
        /// <summary>
        /// 中间文字长度
        /// </summary>
        private int middlelenth;

        /// <summary>
        /// 控件初始化函数，内部用
        /// </summary>
        private void Init()
        {
            PlatformTools = ObjectService.Get<IPlatformTools>();
        }

        /// <summary>
        /// 画图
        /// </summary>
        /// <param name="canvas"></param>
        protected override void OnDraw(Canvas canvas)
        {
            // Layout is recomputed from the current Width and Height on every draw, and the
            // bitmaps are decoded again each time.
            base.OnDraw(canvas);

            //根据参数决定使用两段还是三段显示
            if (this.IsThree)
            {
              
                // A TextSize of 0 means unset. It becomes half the view height on the first draw
                // and, being stored, stays fixed even if the height changes later. Height 40 gives
                // 20.
                if (TextSize == 0){
                    TextSize = this.Height / 2;
                }
                
                //如果自动计算长度
                if (LeftText != null && RightText != null && MiddleText != null)
                {
                    // The width estimate assumes each character is TextSize wide, so a
                    // two-character label at TextSize 20 counts as 40 px.
                    leftlength = (int)(LeftText.Length * TextSize);
                    rightlenth = (int)(RightText.Length * TextSize);
                    middlelenth = (int)(MiddleText.Length * TextSize);
                }
                else
                {
                    // If any one of the three texts is null, every part falls back to a
                    // one-character width, including the parts whose text is present.
                    leftlength = (int)(TextSize);
                    rightlenth = (int)(TextSize);
                    middlelenth = (int)(TextSize);
                }

                //创建画笔
                Paint cPaint = new Paint();
                
                //选择填充作为绘制风格
                cPaint.SetStyle(Paint.Style.Fill);
                
                //设置描边宽度
                cPaint.StrokeWidth = 1f;
                
                //设置灰色
                cPaint.Color = Color.Rgb(170, 170, 170);

                //创建实心文字画笔
                Paint TextPaint = new Paint();
                
                //选择填充作为绘制风格
                TextPaint.SetStyle(Paint.Style.Fill);
                
                //设置是否抗锯齿
                TextPaint.AntiAlias = true;
                
                //设置文字大小
                TextPaint.TextSize = TextSize;

                //判断当前选中的段，作出不同绘制
                if (SelectedSegment == 0)
                {
                    //左侧高亮
                    //高亮素材使用六角形，六角形使用纯ObjectTransform方法无法制作，所以使用图片形式
                    Bitmap Highlight = BitmapFactory.DecodeResource(Resources, Resource.Drawable.Segment_1);
                    
                    //知道了图片，需要指定在当前控件中绘制图片的位置
                    Rect rectH = new Rect(0, 0, Width / 3, Height);
                    //绘制图片
                    drawBitmap(Highlight, rectH, cPaint, canvas);
                    
                    //右侧第一段的灰色素材
                    Bitmap rBitmap0 = BitmapFactory.DecodeResource(Resources, Resource.Drawable.Segment_middle_0);
                    // Rect arguments here are (left, top, width, height), and drawBitmap adds Left
                    // to Right to get the real right edge. With Width 300 this part spans x 100 to
                    // 200.
                    Rect rRect0 = new Rect(Width / 3, 0, Width / 3, Height);
                    drawBitmap(rBitmap0, rRect0, cPaint, canvas);

                    //右侧第二段的灰色素材
                    Bitmap rBitmap02 = BitmapFactory.DecodeResource(Resources, Resource.Drawable.Segment_2);
                    //图片绘制位置，考虑到要从右侧第一段间隔出来，所以左侧的距离是两段的宽度，也就是2/3
                    Rect rRect02 = new Rect(Width / 3 * 2, 0, Width / 3, this.Height);
                    //绘制图片
                    drawBitmap(rBitmap02, rRect02, cPaint, canvas);
                    
                    //左侧文字颜色切换
                    TextPaint.Color = Color.White;
                    //左侧文字绘制
                    canvas.DrawText(LeftText ?? "", (Width / 3 - leftlength) / 2, Height / 2 + TextSize / 3, TextPaint);
                    
                    //右侧文字颜色切换
                    TextPaint.Color = Color.Rgb(44, 166, 224);
                    //右侧第一段文字绘制
                    canvas.DrawText(MiddleText ?? "", (Width / 3) + (((Width / 3) - middlelenth) / 2), Height / 2 + TextSize / 3, TextPaint);
                    
                    //右侧文字颜色切换
                    TextPaint.Color = Color.Rgb(44, 166, 224);
                    //右侧第二段文字绘制
                    canvas.DrawText(RightText ?? "", (Width / 3 * 2) + (((Width / 3) - rightlenth) / 2), Height / 2 + TextSize / 3, TextPaint);

                }
                else if (SelectedSegment == 1)
                {
                    //右侧第一阶段高亮
                    Bitmap rBitmap1 = BitmapFactory.DecodeResource(Resources, Resource.Drawable.Segment_0);
                    // Middle part selected: only the middle bitmap switches to its highlighted
                    // variant, while the outer parts use the plain Segment_0 and Segment_2 images.
                    Rect rRect1 = new Rect(0, 0, Width / 3, Height);
                    drawBitmap(rBitmap1, rRect1, cPaint, canvas);
                    Bitmap rBitmap2 = BitmapFactory.DecodeResource(Resources, Resource.Drawable.Segment_middle_1);
                    Rect rRect2 = new Rect(Width / 3, 0, Width / 3, Height);
                    drawBitmap(rBitmap2, rRect2, cPaint, canvas);
                    Bitmap rBitmap22 = BitmapFactory.DecodeResource(Resources, Resource.Drawable.Segment_2);
                    Rect rRect22 = new Rect(Width / 3 * 2, 0, Width / 3, this.Height);
                    drawBitmap(rBitmap22, rRect22, cPaint, canvas);

                    TextPaint.Color = Color.Rgb(44, 166, 224);
                    // The text is centred in its third. With Width 300 and a 40 px estimate, x =
                    // (100 - 40) / 2 = 30. The baseline Height / 2 + TextSize / 3 sits near the
                    // vertical centre; Height 40 and TextSize 20 give 26.67.
                    canvas.DrawText(LeftText ?? "", (Width / 3 - leftlength) / 2, Height / 2 + TextSize / 3, TextPaint);
                    TextPaint.Color = Color.White;
                    canvas.DrawText(MiddleText ?? "", (Width / 3) + (((Width / 3) - middlelenth) / 2), Height / 2 + TextSize / 3, TextPaint);
                    TextPaint.Color = Color.Rgb(44, 166, 224);
                    canvas.DrawText(RightText ?? "", (Width / 3 * 2) + (((Width / 3) - rightlenth) / 2), Height / 2 + TextSize / 3, TextPaint);
                }
                else
                {
                    // Any index other than 0 or 1 lands here and highlights the right part, so 2
                    // and out-of-range values draw the same way.
                    Bitmap rBitmap0 = BitmapFactory.DecodeResource(Resources, Resource.Drawable.Segment_0);
                    Rect rRect0 = new Rect(0, 0, Width / 3, Height);
                    drawBitmap(rBitmap0, rRect0, cPaint, canvas);
                    Bitmap rBitmap2 = BitmapFactory.DecodeResource(Resources, Resource.Drawable.Segment_middle_0);
                    Rect rRect2 = new Rect(Width / 3, 0, Width / 3, Height);
                    drawBitmap(rBitmap2, rRect2, cPaint, canvas);
                    Bitmap rBitmap1 = BitmapFactory.DecodeResource(Resources, Resource.Drawable.Segment_3);
                    Rect rRect1 = new Rect(Width / 3 * 2, 0, Width / 3, Height);
                    drawBitmap(rBitmap1, rRect1, cPaint, canvas);

                    TextPaint.Color = Color.Rgb(44, 166, 224);
                    canvas.DrawText(LeftText ?? "", (Width / 3 - leftlength) / 2, Height / 2 + TextSize / 3, TextPaint);
                    TextPaint.Color = Color.Rgb(44, 166, 224);
                    canvas.DrawText(MiddleText ?? "", (Width / 3) + (((Width / 3) - middlelenth) / 2), Height / 2 + TextSize / 3, TextPaint);
                    TextPaint.Color = Color.White;
                    canvas.DrawText(RightText ?? "", (Width / 3 * 2) + (((Width / 3) - rightlenth) / 2), Height / 2 + TextSize / 3, TextPaint);
                }
            }
            else
            {
                // Two-part mode repeats the TextSize default and the width estimate, checking only
                // LeftText and RightText because MiddleText is not drawn.
                if (TextSize == 0)
                {
                    TextSize = this.Height / 2;
                }
                if (LeftText != null && RightText != null)
                {
                    leftlength = (int)(LeftText.Length * TextSize);
                    rightlenth = (int)(RightText.Length * TextSize);
                }
                else
                {
                    leftlength = (int)(TextSize);
                    rightlenth = (int)(TextSize);
                }

                Paint cPaint = new Paint();
                cPaint.SetStyle(Paint.Style.Fill);
                cPaint.StrokeWidth = 1f;
                cPaint.Color = Color.Rgb(170, 170, 170);

                Paint TextPaint = new Paint();
                TextPaint.AntiAlias = true;
                TextPaint.SetStyle(Paint.Style.Fill);
                TextPaint.TextSize = TextSize;
                // SelectedSegment 0 highlights the left half; any other value highlights the right
                // half.
                if (SelectedSegment == 0)
                {
                    //左侧高亮
                    Bitmap Highlight = BitmapFactory.DecodeResource(Resources, Resource.Drawable.Segment_1);
                    // The halves use integer division. With Width 300 they cover 0 to 150 and 150
                    // to 300 once drawBitmap turns each width into an edge.
                    Rect rectH = new Rect(0, 0, Width / 2, Height);
                    drawBitmap(Highlight, rectH, cPaint, canvas);
                    //右侧
                    Bitmap rBitmap0 = BitmapFactory.DecodeResource(Resources, Resource.Drawable.Segment_2);
                    Rect rRect0 = new Rect(Width / 2, 0, Width / 2, Height);
                    drawBitmap(rBitmap0, rRect0, cPaint, canvas);
                    //左侧文字颜色切换
                    TextPaint.Color = Color.White;
                    //左侧文字绘制
                    canvas.DrawText(LeftText, (Width / 2 - leftlength) / 2, Height / 2 + TextSize / 3, TextPaint);
                    //右侧文字颜色切换
                    TextPaint.Color = Color.Rgb(44, 166, 224);
                    //右侧文字绘制
                    canvas.DrawText(RightText, (Width / 2) + (((Width / 2) - rightlenth) / 2), Height / 2 + TextSize / 3, TextPaint);

                }
                else
                {
                    //左侧
                    Bitmap rBitmap1 = BitmapFactory.DecodeResource(Resources, Resource.Drawable.Segment_0);
                    Rect rRect1 = new Rect(0, 0, Width / 2, Height);
                    drawBitmap(rBitmap1, rRect1, cPaint, canvas);
                    //右侧，高亮
                    Bitmap rBitmap0 = BitmapFactory.DecodeResource(Resources, Resource.Drawable.Segment_3);
                    Rect rRect0 = new Rect(Width / 2, 0, Width / 2, Height);
                    drawBitmap(rBitmap0, rRect0, cPaint, canvas);
                    TextPaint.Color = Color.Rgb(44, 166, 224);
                    // Right text is centred in the second half: Width 300 and a 40 px estimate
                    // give 150 + (150 - 40) / 2 = 205.
                    canvas.DrawText(LeftText, (Width / 2 - leftlength) / 2, Height / 2 + TextSize / 3, TextPaint);
                    TextPaint.Color = Color.White;
                    canvas.DrawText(RightText, (Width / 2) + (((Width / 2) - rightlenth) / 2), Height / 2 + TextSize / 3, TextPaint);
                }
            }
        }

        /// <summary>
        /// 按位图图片填补指定区域
        /// </summary>
        /// <param name="bitmap"></param>
        /// <param name="rect"></param>
        /// <param name="paint"></param>
        /// <param name="canvas"></param>
        private void drawBitmap(Bitmap bitmap, Rect rect, Paint paint, Canvas canvas)
        {
            //构建坐标用来切图，这里取区域全切
            int width = rect.Left + rect.Right;
            // Right and Bottom hold width and height, so adding Left and Top gives the
            // destination's far edges, and the whole bitmap is scaled into that box. Rect(100, 0,
            // 100, 40) draws into (100, 0, 200, 40).
            int height = rect.Top + rect.Bottom;
            Rect SRC = new Rect(0, 0, bitmap.Width, bitmap.Height);
            //构建坐标用来绘制图片
            Rect DST = new Rect(rect.Left, rect.Top, width, height);
            //绘制图片
            canvas.DrawBitmap(bitmap, SRC, DST, paint);
        }

        //触摸选择不同段事件
        public void Check(int index)
        {
            // Sets the index without calling Invalidate; the new state shows only once a
            // RefreshSegment subscriber redraws the view.
            SelectedSegment = index;
            if (RefreshSegment != null)
            {
                RefreshSegment();
            }
        }

        //触摸事件
        public override bool OnTouchEvent(MotionEvent e)
        {
            //判断点击事件，三段与两段不同
            switch (e.Action & MotionEventActions.Mask)
            {
                // The selection is decided on touch-down by comparing X with the part boundaries;
                // later movement does not change it.
                case MotionEventActions.Down:
                    if (IsThree)
                    {
                        // The comparisons are strictly greater, so boundary points fall in the
                        // lower part: with Width 300, x 200 is part 1 and x 201 is part 2.
                        if (e.GetX() > (Width / 3 * 2)){
                            SelectedSegment = 2;
                        }
                        else if (e.GetX() > (Width / 3))
                        {
                            SelectedSegment = 1; 
                        }
                        else
                        {
                            SelectedSegment = 0; 
                        }
                    }
                    else
                    {
                        // With Width 300, x above 150 selects the right half and x of 150 or less
                        // selects the left.
                        if (e.GetX() > (Width / 2))
                        {
                             SelectedSegment = 1; 
                        }
                        else
                        {
                            SelectedSegment = 0; 
                        }
                    }
                   
                    // Consuming Down is what makes Android deliver the following Move and Up
                    // events to this view.
                    return true;
                case MotionEventActions.Move:			    
                    return true;
                // Only release redraws and notifies listeners, so the highlight changes when the
                // finger lifts even though the index was set on Down.
                case MotionEventActions.Up:
                    Invalidate();
                    if (OnValueChanged != null)
                    {
                        OnValueChanged(this, SelectedSegment);
                    }
                    return true;
            }
            // Other actions, such as Cancel, are not consumed; an index set on Down stays, with no
            // redraw and no OnValueChanged.
            return false;
        }
    }
}
