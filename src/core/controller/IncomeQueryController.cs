/*
 * Drives an animated ring chart of income items. A 50 ms timer first fills each slice from zero,
 * then turns the whole ring so the slice covering 90 degrees is centred there, and the user can
 * also drag the ring, snap it or pick a slice. The timer's Elapsed handler runs on a timer thread
 * and passes each tick to RunInMainThread, where timerMode picks the step: 0 fills (Change), 1
 * rotates (RotateTop), 2 slides the centre text (TranslateToBottem). Change switches itself to
 * mode 1 when filling ends, and UserSelectedAsset starts mode 2. All drawing state lives in
 * UiData, which the view reads on each RefreshUI.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using weldavan.quarelio.fund.core.entity;
using System.Timers;
using weldavan.common.utils;
using weldavan.common.entity;

namespace weldavan.quarelio.fund.core.controller
{
    public class IncomeQueryController : BaseController<IIncomeQueryView>
    {
        /// <summary>
        /// 存储旋转圆环所需数据
        /// </summary>
        public class UIData
        {
            public UIData()
            {
                // The lists are created once here; their setters are private, so they are only
                // cleared or appended to, never replaced.
                MyAssertList = new List<IncomeQueryItem>();
                NotificationList = new List<NotificationItem>();
                // These defaults give about 20 fill ticks per slice (0.5 / 10 of Percent per
                // tick), 8 degrees per rotate tick, and 5 slide ticks when the maximum offset is
                // 10.
                RotateRate1 = 0.5f;
                RotateRate2 = 0.8f;
                TranslateRate = 0.2f;

            }

            /// <summary>
            /// 圆环区域数据
            /// </summary>
            public List<IncomeQueryItem> MyAssertList { get; private set; }

            /// <summary>
            /// 公告区域数据（暂时无用）
            /// </summary>
            public List<NotificationItem> NotificationList { get; private set; }

            /// <summary>
            /// 第二个旋转动作转动的角度(与offset相关）
            /// </summary>
            public float Angel { get; set; }

            /// <summary>
            /// 中间选中区域的底部Y值偏量
            /// </summary>
            public float SelectedAssertOffset { get; set; }

            /// <summary>
            /// 中间选中区域显示的最大Y值偏量
            /// </summary>
            public float SelectedAssertMaxOffset { get; set; }

            /// <summary>
            /// 三角形相对中心点Y的偏量
            /// </summary>
            public float Pointy { get; set; }

            /// <summary>
            /// 当前薄环块扇形开始旋转点与当前薄环块扇形中心点的偏移（第二次旋转使用）
            /// </summary>
            public float offset { get; set; }

            public float sweep1 { get; set; }

            /// <summary>
            /// 更新薄环的速度频率
            /// </summary>
            public float RotateRate1 { get; set; }

            /// <summary>
            /// 薄环置顶的速度频率
            /// </summary>
            public float RotateRate2 { get; set; }

            /// <summary>
            /// 中间显示区向上移动的速度频率
            /// </summary>
            public float TranslateRate { get; set; }

            /// <summary>
            /// 当前绘制界面中的薄环块（薄块数是动态的）
            /// </summary>
            public int CurrentIndex { get; set; }

            /// <summary>
            /// 显示绘制信息
            /// </summary>
            public bool ShowSelectedAsset { get; set; }

            /// <summary>
            /// 显示阴影
            /// </summary>
            public bool ShowShadow { get; set; }

            /// <summary>
            /// 根据CurrentIndex 指到的绘制薄环块获取到薄环块的值对象
            /// </summary>
            public IncomeQueryItem CurrentAssetItem
            {
                // Returns null when CurrentIndex is negative or past the end, which includes the
                // case of an empty list.
                get
                {
                    if (CurrentIndex >= 0 && CurrentIndex < MyAssertList.Count)
                    {
                        return MyAssertList[CurrentIndex];
                    }
                    return null;
                }
            }

            /// <summary>
            /// Empties only the ring items; NotificationList keeps its entries, and the index and
            /// offsets keep their values.
            /// </summary>
            public void Clear()
            {
                MyAssertList.Clear();
            }

        }

        /// <summary>
        /// 圆环数据项
        /// </summary>
        public class IncomeQueryItem
        {
            /// <summary>
            /// Percent and CurrentPercent start at zero; PrepareUiData later sets Percent from the
            /// total of all values.
            /// </summary>
            public IncomeQueryItem(String title, float value, Color color)
            {
                this.Title = title;
                this.Value = value;
                this.Color = color;
                this.CurrentPercent = 0;
                this.Percent = 0f;
            }

            public String Title { get; set; }

            public float Value { get; set; }

            public Color Color { get; set; }

            /// <summary>
            /// 圆环块占360度的比例
            /// </summary>
            public float Percent { get; set; }

            /// <summary>
            /// 环块开始的角度
            /// </summary>
            public float StartPosition { get; set; }

            /// <summary>
            /// 环块原始开始的角度
            /// </summary>
            public float OrgStartPosition { get; set; }

            /// <summary>
            /// 当前环块的绘制比例 （动画用）
            /// </summary>
            public float CurrentPercent { get; set; }

            /// <summary>
            /// 用于判断是否选择当前资产
            /// </summary>
            public bool ShowSelectedAsset
            {
                // True when the slice covers less than half the circle. For example, Percent 0.3
                // gives 108 degrees and true, and Percent 1 gives 360 and false.
                get { return ((Percent * 360) < 180); }
            }

            /// <summary>
            /// 中心按钮显示标题+值
            /// </summary>
            public String DisplayButtonTitle
            {
                get
                {
                    return Title + ":    " + Value;
                }
            }
        }

        /// <summary>
        /// 通告信息类，这次暂时无用
        /// </summary>
        public class NotificationItem
        {
            public NotificationItem(String title)
            {
                Title = title;
            }

            public String Title { get; set; }

        }

        /// <summary>
        /// Selects the step run on each timer tick: 0 fill, 1 rotate to the top, 2 slide the centre
        /// text. Any other value does nothing.
        /// </summary>
        public int timerMode;

        /// <summary>
        /// Raises Elapsed off the main thread; InitTimer sets a 50 ms auto-reset interval on it.
        /// </summary>
        private System.Timers.Timer startTimer = new System.Timers.Timer();

        /// <summary>
        /// Stops the Elapsed handler from being attached again when the view appears more than
        /// once. Attaching it twice would run each step twice per tick.
        /// </summary>
        private bool timerHandlerAdded;

        /// <summary>
        /// Set to true before each phase starts. The completion checks in Change, RotateTop and
        /// TranslateToBottem act only while it is true.
        /// </summary>
        public bool running = true;

        public IncomeQueryController()
        {
            UiData = new UIData();
        }

        public override string Title
        {
            get { return "理财助手"; }
        }

        public override string FuncCode
        {
            get { return "25"; }
        }

        public UIData UiData { get; private set; }

        public override void Start(bool animated)
        {

            // The data must exist before base.Start so the view has slices to draw.
            PrepareUiData();

            base.Start(animated);
        }

        public override void OnViewAppear(IBaseView view)
        {
            base.OnViewAppear(view);
            // The timer starts only after the view is shown, because every tick calls
            // HomeView.RefreshUI.
            InitTimer();
        }

        public void UserClickCenterBtn()
        {
            // Restarts the fill animation: every slice is drawn from zero again, and the centre
            // info stays hidden until the rotation ends.
            timerMode = 0;
            startTimer.Enabled = true;
            foreach (IncomeQueryItem it in UiData.MyAssertList)
            {
                it.CurrentPercent = 0;
            }
            running = true;
            UiData.ShowSelectedAsset = false;
        }

        public void UserClickBottomBtn()
        {
        }

        /// <summary>
        /// Same restart as the centre button, but ShowSelectedAsset is left unchanged. InitTimer
        /// calls this to begin the first fill.
        /// </summary>
        public void Rotate()
        {
            timerMode = 0;
            startTimer.Enabled = true;
            foreach (IncomeQueryItem it in UiData.MyAssertList)
            {
                it.CurrentPercent = 0;
            }
            running = true;
        }

        /// <summary>
        /// 根据旋转触发的动播放状态设置当前选择区域
        /// </summary>
        private void SetCurrentAsset()
        {
            // 从起始点的60度要旋转到中间是90，将中点放最上是0度
            // 当前起始点的开始点是StartPosition
            // 当前扇形区域右边大概从某点开始即“StartPosition+
            // CurrentPercent*360” 两个角度中包含90度时就为是上面那块扇形
            for (int i = 0; i < UiData.MyAssertList.Count; i++)
            {
                IncomeQueryItem it = UiData.MyAssertList[i];

                float min = it.StartPosition;
                // End angle of the drawn part. For example, StartPosition 300 with CurrentPercent
                // 0.5 gives 480, which is folded to 120 below.
                float max = it.StartPosition + (it.CurrentPercent * 360);
                if (min < 0)
                    min += 360;
                if (max < 0)
                    max += 360;

                if (min > 360)
                    min = min % 360;
                if (max > 360)
                    max = max % 360;

                log.Debug(String.Format("item {0} begin={1} end={2}", i, min, max));

                //90度落在min和max之间
                if ((min < max && min < 90 && max > 90) || (min > max)
                        && (max > 90))
                {
                    // A plain arc such as 30 to 150 contains 90. A wrapped arc such as 300 to 120
                    // matches because min > max and max > 90. Only the first match is taken; if
                    // nothing matches, CurrentIndex keeps its old value.
                    UiData.CurrentIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// 选中某个薄片
        /// </summary>
        /// <param name="assetIndex">薄片角标</param>
        public void UserSelectedAsset(int assetIndex)
        {
            // Sets the chosen slice and starts mode 2 directly, without the rotate step.
            // SelectedAssertOffset is not reset here, so if it already reached its maximum, the
            // first tick stops the timer.
            UiData.CurrentIndex = assetIndex;
            HomeView.RefreshUI();

            running = true;
            timerMode = 2;
            startTimer.Start();
        }

        public void UserRotatingAsset(float ratateAngle)
        {
            UiData.ShowSelectedAsset = false;
            //计算出对于每个不同文字薄片的角度
            for (int i = 0; i < UiData.MyAssertList.Count; i++)
            {
                IncomeQueryItem it = UiData.MyAssertList[i];
                // Every slice moves by the same drag angle from its resting OrgStartPosition, so
                // successive drag events do not add up. The % operator keeps the sign, so a
                // negative angle stays negative until SetCurrentAsset folds it.
                it.StartPosition = it.OrgStartPosition + ratateAngle;
                it.StartPosition = it.StartPosition % 360f;
            }

            // The current slice is recomputed on every drag event, so the highlighted slice
            // follows the drag.
            SetCurrentAsset();
            HomeView.RefreshUI();
        }

        public void UserRotatedAsset(float ratateAngle)
        {
            //计算出与最上WeiLiBao差的角度补偿
            float angeloffset = 90 - (UiData.CurrentAssetItem.Percent * 360) / 2;
            // Start angle that centres the current slice on 90 degrees. Percent 0.25 spans 90
            // degrees, so it starts at 90 - 45 = 45 and ends at 135. A negative result, such as
            // -90 for Percent 1, wraps to 270.
            if (angeloffset < 0)
                angeloffset += 360;

            //从当前薄片开始计算，要先设置当前薄片的开始角度
            for (int i = UiData.CurrentIndex; i < UiData.MyAssertList.Count; i++)
            {
                // Lays slices out from the current one to the end, then the next loop continues
                // from index 0 up to it. This keeps the order around the ring while the current
                // slice sits centred on 90. Both start fields get the value so the next drag
                // starts from this layout.
                UiData.MyAssertList[i].OrgStartPosition = angeloffset;
                UiData.MyAssertList[i].StartPosition = angeloffset;
                angeloffset += UiData.MyAssertList[i].Percent * 360;
                angeloffset = angeloffset % 360;
            }

            for (int i = 0; i < UiData.CurrentIndex; i++)
            {
                UiData.MyAssertList[i].OrgStartPosition = angeloffset;
                UiData.MyAssertList[i].StartPosition = angeloffset;
                angeloffset += UiData.MyAssertList[i].Percent * 360;
                angeloffset = angeloffset % 360;
            }

            SetCurrentAsset();
            // Shown once the ring has snapped, whereas UserRotatingAsset hides it while dragging.
            UiData.ShowSelectedAsset = true;
            HomeView.RefreshUI();
        }

        private void InitTimer()
        {
            running = true;
            // With auto-reset on, Elapsed repeats every 50 ms until Stop; each step method decides
            // when to stop.
            startTimer.AutoReset = true;
            startTimer.Interval = 50;
            if (!timerHandlerAdded)
            startTimer.Elapsed += delegate
            {
                ((IBaseView)HomeView).RunInMainThread(() =>
                {

                    /**
                     * 选中某个薄片后先旋转到顶部然后往下平移， 折三个步骤
                     */
                    switch (timerMode)
                    {
                        case 0: //轮播模式-刷新UI
                            Change();
                            break;
                        case 1://展示选择资产项第一步骤-选择薄环块后薄环块先转到顶部
                            RotateTop();
                            break;
                        case 2://展示选择资产项第二步骤-选择薄环块后提示字体Y轴动画下移
                            TranslateToBottem();
                            break;
                    }
                });
            };
            timerHandlerAdded = true;
            
            // Begins in fill mode (0) with every slice at zero.
            Rotate();
        }

        // 平滑改变相应文本薄块的Percent从而到达平滑刷新圆环的目的
        public void Change()
        {
            //如果薄片都绘制完成+动画标志滚动状态
            if (running
                    && (UiData.MyAssertList[0].CurrentPercent ==UiData.MyAssertList[0].Percent))
            {
                //不用自动滚-停止计时器
                running = false;
                // Filling counts as finished when the first slice is fully drawn. The clamp in the
                // loop below makes CurrentPercent equal Percent exactly, which lets this equality
                // become true.
                startTimer.Stop();

                //获取当前薄片selectgroup指向角标-目的为了平滑旋转时给出完全的薄块滚动方向
                SetCurrentAsset();

                //继续动画-改变模式为置顶
                running = true;
                // Later ticks run RotateTop. The rest of this call still runs once more with the
                // finished values.
                timerMode = 1;

                //根据当前角标从获取指向薄片要到达最上方要旋转的角度
                float angeloffset = 90 - (UiData.CurrentAssetItem.Percent * 360) / 2;
                // offset is how far the whole ring must turn. For example, a slice with Percent
                // 0.25 starting at 0 needs 45 - 0 = 45 degrees, which RotateTop covers in 8-degree
                // steps.
                float starposition = UiData.CurrentAssetItem.StartPosition;

                //计算出相对于最上角度的偏移量
                float offset = angeloffset - starposition;

                //置顶角度设为0（都置顶）
                UiData.Angel = 0;
                //将偏移量赋值经UiData赋值给当前即将要旋转的薄片
                UiData.offset = offset;

                UiData.ShowShadow = false;
                //开启计时器
                running = true;
                // The timer was stopped above; restarting it continues the same auto-reset cycle
                // in mode 1.
                startTimer.Start();
            }

            //不显示阴影
            UiData.ShowShadow = false;
            HomeView.RefreshUI();

            float start = 0;
            //圆环计数器刷新过程
            foreach (IncomeQueryItem it in UiData.MyAssertList)
            {
                // The layout is rebuilt from 0 on every tick, with each slice starting where the
                // previous slice's drawn part ends, so growing slices push later ones round.
                // OrgStartPosition is the base that RotateTop adds Angel to.
                it.OrgStartPosition = start;
                it.StartPosition = start;
                if (it.CurrentPercent < it.Percent)
                {
                    // Grows by Percent × 0.05 per tick. For example, Percent 0.4 gains 0.02 per
                    // tick and is full after about 20 ticks, roughly one second at 50 ms.
                    it.CurrentPercent += (it.Percent * UiData.RotateRate1 / 10f);
                    if (it.CurrentPercent > it.Percent)
                    {
                        it.CurrentPercent = it.Percent;
                    }
                }
                start += it.CurrentPercent * 360;
            }
        }

        //子项置顶过程
        private void RotateTop()
        {
            //根据offset扫过的角度已经达到了或者超过了需要选中的扇形，就终止定时器
            if (running && UiData.Angel == UiData.offset)
            {
                // Completion is checked before stepping, so the timer stops and the selected info
                // appears on the tick after Angel reaches offset.
                running = false;
                startTimer.Stop();
                //选中扇形UI
                UiData.ShowSelectedAsset = true;
                HomeView.RefreshUI();
            }

            // Steps toward offset in the direction of its sign, 8 degrees per tick, and clamps on
            // the last step. Offset 45 goes 8, 16, 24, 32, 40, 45; offset -20 goes -8, -16, -20;
            // offset 0 stops on the first tick.
            if (UiData.offset > 0)
            {
                if (UiData.Angel < UiData.offset)
                {
                    UiData.Angel += UiData.RotateRate2 * 10f;
                }
                if (UiData.Angel > UiData.offset)
                {
                    UiData.Angel = UiData.offset;
                }
            }
            else
            {
                if (UiData.Angel > UiData.offset)
                {
                    UiData.Angel -= UiData.RotateRate2 * 10f;
                }
                if (UiData.Angel < UiData.offset)
                {
                    UiData.Angel = UiData.offset;
                }
            }
            foreach (IncomeQueryItem it in UiData.MyAssertList)
            {
                // Angel is an absolute turn from the fill layout, not a per-tick change, so
                // positions do not drift over repeated ticks.
                it.StartPosition = it.OrgStartPosition + UiData.Angel;
            }

            HomeView.RefreshUI();
        }

        //子项中心显示区滚动过程- 滚+定时器停止
        private void TranslateToBottem()
        {
            if (running)
            {
                // The view refreshes before the step, so it draws the previous offset. With
                // maximum 10 and rate 0.2, the offset goes 2, 4, 6, 8, 10, and the tick after
                // reaching 10 stops the timer.
                if (UiData.SelectedAssertOffset >= UiData.SelectedAssertMaxOffset)
                {
                    running = false;
                    startTimer.Stop();
                }
                HomeView.RefreshUI();
                if (UiData.SelectedAssertOffset < UiData.SelectedAssertMaxOffset)
                {
                    UiData.SelectedAssertOffset += UiData.SelectedAssertMaxOffset * UiData.TranslateRate;
                    if (UiData.SelectedAssertOffset > UiData.SelectedAssertMaxOffset)
                    {
                        UiData.SelectedAssertOffset = UiData.SelectedAssertMaxOffset;
                    }
                }
            }
        }

        public override void OnTitleLeftButtonClicked(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// 预留UI数据
        /// </summary>
        private void PrepareUiData()
        {
            UiData.Clear();

            UiData.MyAssertList.Add(new IncomeQueryItem("微钱宝", 31111, Color.FromRgb(255,
					0, 0)));

            UiData.CurrentIndex = 0;
            // Sets the maximum and the starting point for the mode-2 text slide; resetting here
            // makes each Start replay the slide from 0.
            UiData.SelectedAssertMaxOffset = 10;
            UiData.SelectedAssertOffset = 0;

            // 总收益
            float total = 0;
            // With the single item, total is 31111 and Percent becomes 1, so that slice fills the
            // whole ring. If the values summed to zero, each float Percent would be NaN.
            foreach (IncomeQueryItem ih in UiData.MyAssertList)
            {
                total += ih.Value;
            }

            //计算对应的百分比
            foreach (IncomeQueryItem it in UiData.MyAssertList)
            {
                it.Percent = it.Value / total;
            }

            //设置下面的通告信息
            UiData.NotificationList.Add(new NotificationItem("通告内容通告内容通告内容"));
            UiData.NotificationList.Add(new NotificationItem("通告内容通告内容通告内容"));
            UiData.NotificationList.Add(new NotificationItem("通告内容通告内容通告内容"));
            UiData.NotificationList.Add(new NotificationItem("通告内容通告内容通告内容"));
            UiData.NotificationList.Add(new NotificationItem("通告内容通告内容通告内容"));
        }
    }
}
