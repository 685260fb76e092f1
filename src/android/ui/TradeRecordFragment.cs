/*
 * Shows trade records in three tabs of a segment control: today's orders, historical orders, and
 * dividends and other records. A tab change calls the controller's SwitchSegment and animates the
 * list container. On tab 0 the container sits at the top; on tabs 1 and 2 it sits 48dp lower,
 * leaving room for the date-condition bar. Scrolling to the end of the list asks the controller to
 * load more, and tapping a row passes its position to the controller. InnerRefreshUI redraws from
 * the controller's UiData and shows a per-tab message when CellList is empty.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Views.Animations;
using weldavan.quarelio.fund.core.controller;
using Newtonsoft.Json;
using weldavan.common.utils;

namespace weldavan.quarelio.fund.android.ui
{
    public class TradeRecordFragment : BaseParentFragment, ITradeRecordView
    {
        public Segment segment;

        RadioButton radioBtn;
        private LinearLayout parent;
        private RelativeLayout conditionLayout;
        private TextView dateTextView;
        private TextView norecord;
        /// <summary>
        /// Set while a translation runs; translateAnim ignores any call that arrives before the
        /// current animation ends.
        /// </summary>
        Boolean running = false;
        /// <summary>
        /// Created on first use and reused for every later animation.
        /// </summary>
        Java.Util.Timer timer;

        /// <summary>
        /// Height in pixels of the list container: screen height minus 76dp. For example, at
        /// density 3 a 1920 px screen gives 1920 − 228 = 1692.
        /// </summary>
        int listviewHight;

        public TradeRecordController Controller { get { return (TradeRecordController)base.Controller; } }

        public TradeRecordController.UIData UiData { get { return Controller.UiData; } }

        public override int FragmentLayoutId { get { return Resource.Layout.TradeRecordLayout; } }

        ListViewAdapter adapter;

        ScrollListview listView;

        /// <summary>
        /// Each read creates a new fragment with this fragment as Owner. TradeDetailView does the
        /// same, while PassivityTradeView passes this fragment's own Owner instead.
        /// </summary>
        public IComplexSelectView ComplexSelectView { get { return new ComplexSelectFragment() { Owner = this }; } }

        /// <summary>
        /// Brings the segment control and the controller in line with UiData.segmentType, then
        /// animates the container. Tab 0 goes to Y 0 at full height; any other tab goes to Y 48dp
        /// with its height reduced by 48dp.
        /// </summary>
        public void ChangeSegment()
        {
            segment.Check(UiData.segmentType);
            Controller.SwitchSegment(UiData.segmentType);
            if (UiData.segmentType == 0)
            {
                AbsoluteLayout.LayoutParams lparams = new AbsoluteLayout.LayoutParams(-1, listviewHight, 0, (int)PlatformTools.Dp2Px(0f));
                translateAnim(200, 0, new LinearInterpolator(), parent, lparams, () =>
                {
                });
            }
            else
            {
                //48是控件condition的高度
                AbsoluteLayout.LayoutParams lparams = new AbsoluteLayout.LayoutParams(-1, listviewHight - (int)PlatformTools.Dp2Px(48), 0, (int)PlatformTools.Dp2Px(48f));
                translateAnim(200, 0, new LinearInterpolator(), parent, lparams, () =>
                {

                });
            }
        }

        public ITradeRecordDetailView TradeDetailView { get { return new TradeRecordDetailFragment() { Owner = this }; } }

        public IPassivityTradeView PassivityTradeView { get { return new PassivityTradeViewFragment() { Owner = this.Owner }; } }

        /// <summary>
        /// 初始化界面组件
        /// </summary>
        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);

            listView = view.FindViewById<ScrollListview>(Resource.Id.tradeRecordListView);
            listView.Divider = base.Resources.GetDrawable(Resource.Color.authorize_refuse);
            listView.DividerHeight = 1;

            conditionLayout = view.FindViewById<RelativeLayout>(Resource.Id.trade_list_condition);

            parent = view.FindViewById<LinearLayout>(Resource.Id.parent);
            listviewHight = (int)(Controller.Context.ScreenHeightPx - PlatformTools.Dp2Px(76));

            dateTextView = view.FindViewById<TextView>(Resource.Id.dateTextView);
            //提示暂无记录的textview
            norecord = view.FindViewById<TextView>(Resource.Id.norecord_textview);

            adapter = new ListViewAdapter(Activity, Controller);
            listView.Adapter = adapter;

            #region Events

            conditionLayout.Click += ((sender, e) =>
            {
                Controller.Select();
            });

            listView.OnScrolled += (() =>
            {
                Controller.LoadMore();
            });

            listView.ItemClick += ((sender, e) =>
            {
                Controller.UserClickedMenu(e.Position);
            });

            #endregion

            segment = view.FindViewById<Segment>(Resource.Id.trade_list_info_button);
            segment.IsThree = true;
            segment.LeftText = "当日委托";
            segment.MiddleText = "历史委托";
            segment.RightText = "分红与其他";
            segment.RefreshSegment += () => 
            {
                RunInMainThread(() => 
                {
                    segment.Invalidate();
                });
            };
            segment.OnValueChanged += ((sender, index) =>
            {
                Controller.SwitchSegment(index);
                if (index == 0)
                {
                    AbsoluteLayout.LayoutParams lparams = new AbsoluteLayout.LayoutParams(-1, listviewHight, 0, (int)PlatformTools.Dp2Px(0f));
                    translateAnim(200, 0, new LinearInterpolator(), parent, lparams, () =>
                    {
                    });
                }
                else if (index == 1)
                {
                    //48是控件condition的高度
                    AbsoluteLayout.LayoutParams lparams = new AbsoluteLayout.LayoutParams(-1, listviewHight - (int)PlatformTools.Dp2Px(48), 0, (int)PlatformTools.Dp2Px(48f));
                    translateAnim(200, 0, new LinearInterpolator(), parent, lparams, () =>
                    {

                    });
                }
                else
                {
                    //48是控件condition的高度
                    AbsoluteLayout.LayoutParams lparams = new AbsoluteLayout.LayoutParams(-1, listviewHight - (int)PlatformTools.Dp2Px(48), 0, (int)PlatformTools.Dp2Px(48f));
                    translateAnim(200, 0, new LinearInterpolator(), parent, lparams, () =>
                    {

                    });
                }
            });

            if (UiData.segmentType == 0)
            {
                // 设置scrollview的位置
                AbsoluteLayout.LayoutParams lparams = new AbsoluteLayout.LayoutParams(-1, listviewHight, 0, (int)PlatformTools.Dp2Px(0f));
                parent.LayoutParameters = lparams;
                segment.Check(0);
            }
            else if (UiData.segmentType == 1)
            {
                AbsoluteLayout.LayoutParams lparams = new AbsoluteLayout.LayoutParams(-1, listviewHight - (int)PlatformTools.Dp2Px(48), 0, (int)PlatformTools.Dp2Px(48f));
                parent.LayoutParameters = lparams;
                segment.Check(1);
            }
            else
            {
                AbsoluteLayout.LayoutParams lparams = new AbsoluteLayout.LayoutParams(-1, listviewHight - (int)PlatformTools.Dp2Px(48), 0, (int)PlatformTools.Dp2Px(48f));
                parent.LayoutParameters = lparams;
                segment.Check(2);
            }

        }

        public override void OnResume()
        {
            base.OnResume();

            // Refreshes on every resume, so the list, date range and empty message reflect UiData
            // each time the fragment returns to the foreground.
            InnerRefreshUI();
        }

        protected override void InnerRefreshUI()
        {
            // On tab 0, a null today list means there is nothing to show yet, so the view is left
            // unchanged.
            if (UiData.TodayDetailList == null && UiData.segmentType == 0)
                return;

            if (UiData.segmentType == 1)
            {
                // Shows the query range as two yyyy-MM-dd values joined by "~". Tab 1 reads the
                // application-list input and tab 2 reads the success-list input; tab 0 leaves the
                // text as it is.
                dateTextView.Text = UiData.HistoryTransactionsApplicationListInput.BeginDate.ToString("yyyy-MM-dd") + "~" + UiData.HistoryTransactionsApplicationListInput.EndDate.ToString("yyyy-MM-dd");
            }
            else if (UiData.segmentType == 2)
            {
                dateTextView.Text = UiData.HistoryTransactionsSuccessListInput2.BeginDate.ToString("yyyy-MM-dd") + "~" + UiData.HistoryTransactionsSuccessListInput2.EndDate.ToString("yyyy-MM-dd");
            }

            // An empty list hides the ListView and sets the empty-state text for the current tab.
            // This method does not change the visibility of norecord itself.
            if (UiData.CellList.Count == 0 && UiData.segmentType == 0)
            {
                listView.Visibility = ViewStates.Gone;
                norecord.Text = "您暂无当日委托";

            }
            else if (UiData.CellList.Count == 0 && UiData.segmentType == 1)
            {
                listView.Visibility = ViewStates.Gone;
                norecord.Text = "您暂无历史委托";
            }
            else if (UiData.CellList.Count == 0 && UiData.segmentType == 2)
            {
                listView.Visibility = ViewStates.Gone;
                norecord.Text = "您暂无此类交易记录";
            }
            else
            {
                listView.Visibility = ViewStates.Visible;
                // Makes the adapter read Count and the rows again from the current CellList.
                adapter.NotifyDataSetChanged();
                listView.Invalidate();
            }
        }
        #region 动画加载方法
        /// <summary>
        /// Slides view from where it is now to the X and Y in layout, starting after delay
        /// milliseconds. When the animation ends, layout is applied as the real layout parameters
        /// and the animation is cleared, so the view's true position matches where it was drawn.
        /// completion then runs on the main thread.
        /// </summary>
        private void translateAnim(double duration, double delay, IInterpolator interpolator, View view, AbsoluteLayout.LayoutParams layout, System.Action completion)
        {
            if (running)
                return;
            running = true;
            // Example: a view at Y 0 moving for tab 1 at density 3 has toY 144, so the animation
            // shifts it 144 px down.
            int toX = layout.X;
            int toY = layout.Y;
            int x = (int)view.GetX();
            int y = (int)view.GetY();
            TranslateAnimation trans = new TranslateAnimation(0, toX - x, 0, toY - y);
            trans.Duration = (long)duration;
            trans.Interpolator = interpolator;
            // FillAfter holds the moved image in place until the end handler applies the real
            // layout parameters.
            trans.FillAfter = true;
            MyTimerTask task = new MyTimerTask();
            task.run += () =>
            {
                RunInMainThread(() =>
                {
                    view.Visibility = ViewStates.Visible;
                    view.StartAnimation(trans);
                });
            };
            if (timer == null)
                timer = new Java.Util.Timer();
            // The timer runs the task on its own thread, so the task uses RunInMainThread to start
            // the animation on the UI thread.
            timer.Schedule(task, (long)delay);
            trans.AnimationEnd += ((sender, e) =>
            {
                // Clearing the flag here lets the next tab change animate.
                running = false;
                view.LayoutParameters = layout;
                view.ClearAnimation();
                task.Dispose();
                if (completion != null)
                {
                    RunInMainThread(() =>
                    {
                        completion();
                    });
                }
            });
        }

        /// <summary>
        /// Bridges a C# event to Java's TimerTask.Run, so a lambda can be scheduled on the Java
        /// timer. Run invokes whatever handler is attached.
        /// </summary>
        private class MyTimerTask : Java.Util.TimerTask
        {
            public event Action run;

            public override void Run()
            {
                run();
            }
        }
        #endregion

        class ListViewAdapter : BaseAdapter
        {
            private LayoutInflater inflater;

            public ListViewAdapter(Context context, TradeRecordController controller)
            {
                inflater = LayoutInflater.From(context);
                Controller = controller;
            }

            public TradeRecordController Controller { get; set; }

            public TradeRecordController.UIData UiData { get { return Controller.UiData; } }

            public override Java.Lang.Object GetItem(int position)
            {
                return position;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            public override int Count
            {
                get { return UiData.CellList.Count; }
            }

            class ViewHolder : Java.Lang.Object
            {
                public AutoTextView date;
                public AutoTextView fundname;
                public AutoTextView value;
                public AutoTextView bank;
                public AutoTextView state;
                public AutoTextView tradeType;//交易方式
            }

            /// <summary>
            /// Inflates a new row on every call and ignores convertView, because the layout depends
            /// on the current tab. tradeType is looked up only in the history layout.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                ViewHolder viewHolder;
                if (UiData.segmentType == 0)
                {
                    viewHolder = new ViewHolder();
                    convertView = inflater.Inflate(Resource.Layout.TradeTodayRecordLayout, null);

                    viewHolder.date = (AutoTextView)convertView.FindViewById(Resource.Id.tradeListCell_date0);
                    viewHolder.fundname = (AutoTextView)convertView.FindViewById(Resource.Id.tradeListCell_datafundname0);
                    viewHolder.bank = (AutoTextView)convertView.FindViewById(Resource.Id.tradeListCell_bank0);
                    viewHolder.value = (AutoTextView)convertView.FindViewById(Resource.Id.tradeListCell_datavalue0);
                    viewHolder.state = (AutoTextView)convertView.FindViewById(Resource.Id.tradeListCell_state0);
                }
                else
                {
                    viewHolder = new ViewHolder();
                    convertView = inflater.Inflate(Resource.Layout.TradeHistoryRecordLayout, null);

                    viewHolder.date = (AutoTextView)convertView.FindViewById(Resource.Id.tradeListCell_date0);
                    viewHolder.fundname = (AutoTextView)convertView.FindViewById(Resource.Id.tradeListCell_datafundname0);
                    viewHolder.bank = (AutoTextView)convertView.FindViewById(Resource.Id.tradeListCell_bank0);
                    viewHolder.value = (AutoTextView)convertView.FindViewById(Resource.Id.tradeListCell_datavalue0);
                    viewHolder.state = (AutoTextView)convertView.FindViewById(Resource.Id.tradeListCell_state0);
                    viewHolder.tradeType = (AutoTextView)convertView.FindViewById(Resource.Id.tradeListCell_tyep);
                }
                if (UiData.segmentType == 0)
                {
                    viewHolder.date.Text = UiData.CellList[position].Date;
                    // On tab 0 the fund name shown is FundName2 when it is not empty, otherwise
                    // FundName, followed by "-" and the trade type.
                    if (UiData.CellList[position].FundName2 != string.Empty)
                    {
                        viewHolder.fundname.Text = UiData.CellList[position].FundName2 + "-" + UiData.CellList[position].TradeType;
                    }
                    else
                    {
                        viewHolder.fundname.Text = UiData.CellList[position].FundName + "-" + UiData.CellList[position].TradeType;
                    }
                    viewHolder.bank.Text = UiData.CellList[position].Bank;
                    viewHolder.value.Text = UiData.CellList[position].Value;
                    viewHolder.state.Text = UiData.CellList[position].State;
                    // This one state text is drawn in blue RGB(44, 166, 224); every other state is
                    // drawn in red.
                    if (UiData.CellList[position].State == "操作成功")
                    {
                        viewHolder.state.SetTextColor(Android.Graphics.Color.Rgb(44, 166, 224));
                    }
                    else
                    {
                        viewHolder.state.SetTextColor(Android.Graphics.Color.Red);
                    }
                }
                else
                {
                    // Tabs 1 and 2 show the plain fund name and put the trade type in its own
                    // field.
                    viewHolder.date.Text = UiData.CellList[position].Date;
                    viewHolder.fundname.Text = UiData.CellList[position].FundName;
                    viewHolder.bank.Text = UiData.CellList[position].Bank;
                    viewHolder.value.Text = UiData.CellList[position].Value;
                    viewHolder.state.Text = UiData.CellList[position].State;
                    viewHolder.tradeType.Text = UiData.CellList[position].TradeType;

                }
                return convertView;
            }
        }
    }
}
