/*
 * Drives a four-tab asset screen chosen by UiData.TitleType: holdings list (0), asset curve (1),
 * income details (2) and income curve (3). InitData picks the queries the current tab still lacks
 * and runs them as one asynchronous MultiCommand. InitCallBack stores each output on UiData and
 * calls PrepareUiData, which clears the grouped collections, rebuilds them through SortData,
 * SortLineChartData or SortIncomeData, and asks HomeView to redraw. Outputs stay cached, so
 * revisiting a tab redraws without a new query. Gestures, segment buttons and the date picker
 * change UiData indices and then rebuild or re-query, and a timer paces the line-chart reveal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using weldavan.common.entity;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.mono.biz.gateway.client;

namespace weldavan.quarelio.fund.core.controller
{
	/// <summary>
	/// UiData is the one piece of state shared between this controller and the view. The controller
	/// writes grouped lists, counters and chart points into it, and the view reads them after each
	/// RefreshUI or RefeshLineChart call.
	/// </summary>
	public class MyAssetDetailController : BaseChildController<IMyAssetDetailView>
	{
        /// <summary>
        /// Created by InitTimer, started by StartAnimation and stopped by animation once every
        /// point is shown. StartAnimation calls Start on it, so InitTimer has to run first.
        /// </summary>
        private Timer startTimer;
        /// <summary>
        /// The begin date the user last picked. It is kept apart from the query input because
        /// Select stores the query BeginDate one day earlier; the picker is reopened with this
        /// value so it shows the user's own choice.
        /// </summary>
        private DateTime? selectedBeginDate;
        /// <summary>
        /// Gates animation ticks. animation sets it to false once CurrentItemNO reaches
        /// TotalItemNO, so ticks that are still queued afterwards do nothing.
        /// </summary>
        public bool running = true;
        /// <summary>
        /// Holds the name of the last view that was tracked. Each InitData branch pushes a track
        /// entry from this value to the new view name and then overwrites it.
        /// </summary>
        public string OldView = string.Empty; //回退需要
        /// <summary>
        /// Set once in setOtherParams. Close sends the final track entry back to this name.
        /// </summary>
        public string EnterView = string.Empty;//进入此页面需要

        /// <summary>
        /// UiData has to exist before PrepareBaseData fills it. HomeView may not be attached yet at
        /// this point, which is why PrepareBaseData checks it for null.
        /// </summary>
        public MyAssetDetailController()
		{
            UiData = new UIData();
            PrepareBaseData();
		}

		public override string Title
		{
			get {return "资产明细";}
		}

        /// <summary>
        /// Marks every gesture as handled before branching. A right slide steps back one level: on
        /// tab 0 it goes from a higher FundType down to 0, then back to segment 0, and it closes
        /// the screen when already at segment 0. On tab 2 it returns to income segment 0 or closes.
        /// Other tabs pass right slides to the base class. A left slide steps forward on tabs 0 and
        /// 2 and is ignored on the others. Example: segmentType 1 with FundType 2, right slide:
        /// FundType becomes 1 and PrepareUiData rebuilds.
        /// </summary>
        public override void OnGestureEvent(GlobalEventGestureArgs e)
        {
            e.Handled = true;
            if (e.GestureType == GestureOperateType.SlideToRight)
            {
                if (UiData.TitleType == 0)
                {
                    if (UiData.segmentType == 0)
                    {
                        Close();
                    }
                    else
                    {
                        if (UiData.FundType == 0)
                        {
                            // Only segmentType is changed here. The FundType and option indices
                            // keep their current values.
                            UiData.segmentType = 0;
                            HomeView.ChangeSegment();
                        }
                        else
                        {
                            UiData.FundType = UiData.FundType - 1;
                            PrepareUiData();
                        }
                    }
                }
                else if (UiData.TitleType == 2)
                {
                    if (UiData.IncomesegmentType == 0)
                    {
                        Close();
                    }
                    else
                    {
                        SwitchIncomeSegment(0);
                    }
                }
                else
                {
                    base.OnGestureEvent(e);
                }
            }
            else if (e.GestureType == GestureOperateType.SlideToLeft)
            {
                if (UiData.TitleType == 0)
                {
                    if (UiData.segmentType == 0)
                    {
                        UiData.segmentType = 1;
                        HomeView.ChangeSegment();
                    }
                    else
                    {
                        // FundType stops at 2, the last of the three FundTypeList entries.
                        // PrepareUiData still runs at the cap and rebuilds the same data.
                        if (UiData.FundType != 2)
                        {
                            UiData.FundType = UiData.FundType + 1;
                        }
                        PrepareUiData();
                    }
                }
                else if (UiData.TitleType == 2)
                {
                    if (UiData.IncomesegmentType == 0)
                    {
                        SwitchIncomeSegment(1);
                    }
                }
            }
        }
		
		public override string FuncCode
		{
			get { return "34"; }
		}

        //在Start之前设置的参数
        public override void setOtherParams(object otheParams)
        {
            base.setOtherParams(otheParams);
            // A null argument leaves UiData at its defaults, and OldView and EnterView stay empty.
            // Any object that is not an OtherParams makes the cast throw InvalidCastException.
            if (otheParams != null)
            {
                OtherParams myOtherParams =(OtherParams) otheParams;
                UiData.TitleType = myOtherParams.TitleType;
                UiData.SelectedAccount = myOtherParams.Account;
                UiData.segmentType = myOtherParams.SegmentType;
                //设置ENTERVIEW
                if (!string.IsNullOrEmpty(myOtherParams.EnterView))
                {
                    // OldView starts equal to EnterView, so the first track entry pushed by
                    // InitData leaves from the view the user came from.
                    OldView = EnterView = myOtherParams.EnterView;
                }
                else
                {
                    // Fallback entry name used when the caller gives none.
                    OldView = EnterView = "rightZoon";
                }
            }
        }

        /// <summary>
        /// Launch settings the caller hands in before Start. setOtherParams copies them into
        /// UiData: TitleType picks the opening tab (0 to 3), Account becomes SelectedAccount, and
        /// SegmentType picks the holdings grouping.
        /// </summary>
        public class OtherParams
        {
            #region 属性
            public int TitleType { get; set; }

            public string Account { get; set; }

            public string EnterView { get; set; }

            public int SegmentType { get; set; }
            #endregion
        }
        
        #region 数据
        public UIData UiData{ get; set;}

        /// <summary>
        /// Every list and map is allocated here, so the sort methods can call Clear and Add without
        /// null checks. The query outputs start as null, and InitData treats null as "not fetched
        /// yet" when deciding whether to send a query.
        /// </summary>
        public class UIData
		{
            public UIData()
            {
                OneMonthList = new List<TimeValue>();
                ThreeMonthList = new List<TimeValue>();
                HalfYearList = new List<TimeValue>();
                OneYearList = new List<TimeValue>();
                OneMonthIncomeList = new List<TimeValue>();
                ThreeMonthIncomeList = new List<TimeValue>();
                HalfYearIncomeList = new List<TimeValue>();
                OneYearIncomeList = new List<TimeValue>();

                ProgressList = new List<string>();
                FundTypeList = new List<FundTypeItem>();

                // A single input object is reused for every income query. PrepareBaseData fills it
                // with a one-year range ending now, and Select rewrites its dates.
                QueryInvestIncomeCashInput = new ICQuarelioQueryInvestIncomeCashInput();

                CurrentTimeItem = 0;

                // Keyed by fund code when segmentType is 0 and by transaction account otherwise.
                // SetionList gets one header FundItem per key, in the order keys are first added.
                // AddHeaderData pairs the n-th map entry with SetionList[n] by position.
                FundDetailMap = new Dictionary<string, IList<ICQueryFundShareListOutputDetail>>();
                SetionList = new List<FundItem>();

                // Each value list starts with its section header item (ShouldExpand true),
                // followed by the detail rows. SortIncomeData also adds an extra "sum" entry for
                // the totals section.
                IncomeFundDetailMap = new Dictionary<string, IList<FundIncomeItem>>();
                IncomeSetionList = new List<FundIncomeItem>();
            }
            #region 资产相关信息
            public ICQueryFundShareListOutput QueryFundShareListOutput { get; set; }
            public ICQuarelioQueryInvestIncomeCashOutput QueryInvestIncomeCashOutput { get; set; }
            public ICQuarelioQueryInvestIncomeCashInput QueryInvestIncomeCashInput { get; set; }
            public ICQueryFundBuyInfoOutput QueryFundBuyInfoOutput { get; set; }
            public List<FundTypeItem> FundTypeList { get; set; }
            public List<String> IncomeOption2TypeList { get; set; }
            public Dictionary<string, IList<ICQueryFundShareListOutputDetail>> FundDetailMap { get; set; }
            public Dictionary<string, IList<FundIncomeItem>> IncomeFundDetailMap { get; set; }
            public List<FundItem> SetionList { get; set; }
            public List<FundIncomeItem> IncomeSetionList { get; set; }

            /// <summary>
            /// Index into FundTypeList (0, 1 or 2). It selects which fund category SortData keeps
            /// while segmentType is 0.
            /// </summary>
            public int FundType{ get; set;}

            /// <summary>
            /// 0 groups holdings by fund code; 1 groups them by transaction account. The row
            /// handlers use it to pick the map key from SetionList.
            /// </summary>
            public int segmentType { get; set; }

            /// <summary>
            /// 0 groups income by fund code; any other value groups it by transaction account.
            /// </summary>
            public int IncomesegmentType { get; set; }

            public int Option2Type { get; set; }

            public int Option3Type { get; set; }

            public int IncomeOption2Type { get; set; }

            public int IncomeOption3Type { get; set; }

            /// <summary>
            /// Tab index 0 to 3, with the names returned by GetTitleName. PrepareUiData, InitData,
            /// CallBack and SortLineChartData all switch on it.
            /// </summary>
            public int TitleType { get; set; }

            /// <summary>
            /// When 1, the next InitData on tab 2 sends a fresh income query even if an output is
            /// cached. Start and Select set it to 1; InitData sets it back to 0 after queuing the
            /// query.
            /// </summary>
            public int IsqueryIncome { get; set; }

            public string SelectedAccount{ get; set;}

            #endregion

            #region 图表数据
            //资产曲线
            public ICQueryAssetsChangeListOutput QueryAssetsChangeListOutput { get; set; }
            public ICQueryIncomeChangeListOutput QueryIncomeChangeListOutput { get; set; }

            /// <summary>
            /// Filled by SortLineChartData for the four ranges. The private setters keep the same
            /// list instances for the whole life of UIData.
            /// </summary>
            public List<TimeValue> OneMonthList { get; private set; }
            public List<TimeValue> ThreeMonthList { get; private set; }
            public List<TimeValue> HalfYearList { get; private set; }
            public List<TimeValue> OneYearList { get; private set; }
            //收益曲线
            public List<TimeValue> OneMonthIncomeList { get; private set; }
            public List<TimeValue> ThreeMonthIncomeList { get; private set; }
            public List<TimeValue> HalfYearIncomeList { get; private set; }
            public List<TimeValue> OneYearIncomeList { get; private set; }

            public List<string> ProgressList { get; set; }

            /// <summary>
            /// Built once in PrepareBaseData from fixed RGB values.
            /// </summary>
            public ChartColor color { get; set; }

            /// <summary>
            /// Number of chart points revealed so far. StartAnimation resets it to 1, and animation
            /// raises it toward TotalItemNO.
            /// </summary>
            public int CurrentItemNO { get; set; }

            public int TotalItemNO { get; set; }

            public int OldItemNo { get; set; }

            /// <summary>
            /// Range index used by QueryLinChartData: 0 is one month, 1 three months, 2 six months,
            /// 3 one year. Any other value keeps the one-month range. It matches the four
            /// ProgressList labels.
            /// </summary>
            public int CurrentTimeItem { get; set; }

            /// <summary>
            /// CallBack sets it to 1 on tab 0 before RefreshUI.
            /// </summary>
            public int RefreshType { get; set; }

            /// <summary>
            /// A value of 6 makes InitTimer use a 10 ms interval instead of 25 ms.
            /// </summary>
            public int Version { get;set;}

            /// <summary>
            /// Counts of distinct fund codes in the holdings output, set by SortData. Each code
            /// counts once: IsMoneyFund is checked first, then IsShortTermFund, and anything else
            /// goes into NumOfFund.
            /// </summary>
            public int NumOfFund { get; set; }

            public int NumOfCurrency { get; set; }

            public int NumOfCurrencyFund { get; set; }

            #endregion

            /// <summary>
            /// Clears only the grouped maps and section lists. Query outputs and chart lists are
            /// kept, so PrepareUiData can rebuild the groups from cached outputs without a network
            /// round trip.
            /// </summary>
            public void Clear()
            {
                FundDetailMap.Clear();
                SetionList.Clear();
                IncomeFundDetailMap.Clear();
                IncomeSetionList.Clear();
            }
        }
        /// <summary>
        /// Section header for the holdings list. It inherits the detail fields, so AddHeaderData
        /// can store section totals in the same properties the rows use.
        /// </summary>
        public class FundItem:ICQueryFundShareListOutputDetail
        {
            public string BankLogo { get; set; }
            public string BankName { get; set; }
            public bool ShouldExpand { get; set; }//当前选中的section 的第一个应该同时就是隐藏的，点击区域是上面section的单击按钮
        }

        /// <summary>
        /// Used both as a section header and as a detail row in the income list. ClickItem flips
        /// ShouldExpand on the rows to show or hide them.
        /// </summary>
        public class FundIncomeItem: ICQuarelioQueryInvestIncomeCashOutputDetail
        {
            public string BankLogo { get; set; }
            public string BankName { get; set; }
            public bool ShouldExpand { get; set; }//当前选中的section 的第一个应该同时就是隐藏的，点击区域是上面section的单击按钮
        }

		/// <summary>
		/// One chart point: the date text, formatted "yyyy-MM-dd" by SortLineChartData, and the
		/// plotted value.
		/// </summary>
		public class TimeValue
        {
            public TimeValue(string time,double value)
            {
                Time = time;
                Value = value;
            }
            public String Time
            {
                get;
                set;
            }

            public double Value
            {
                get;
                set;
            }
        }

        public class ChartColor
        {
            public ChartColor(Color gray, Color blue,Color red)
            {
                Gray = gray;
                Blue = blue;
                Red = red;
            }

            public Color Gray
            {
                get;
                set;
            }
            public Color Blue
            {
                get;
                set;
            }
            public Color Red
            {
                get;
                set;
            }
        }

        /// <summary>
        /// One holdings category: the label shown on the button, which includes a count, and the
        /// names of the option columns for that category.
        /// </summary>
        public class FundTypeItem
        {
            public FundTypeItem(string typename,List<String> option3)
            {
                Typename = typename;
                Option3List = option3;
            }

            public string Typename
            {
                get;
                set;
            }

            public List<String> Option3List
            {
                get;
                set;
            }
        }
        #endregion

        #region 动画
        /// <summary>
        /// Builds a new repeating timer but does not start it. System.Timers raises Elapsed on a
        /// pool thread, so each tick is sent to the main thread through RunInMainThread before it
        /// touches UiData or the view. The interval is 25 ms, or 10 ms when Version is 6.
        /// </summary>
        public void InitTimer()
        {
            running = true;
            startTimer = null;
            startTimer = new Timer();
            startTimer.AutoReset = true;
            startTimer.Interval = 25;
            if (UiData.Version == 6)
            {
                startTimer.Interval = 10;
            }
            startTimer.Elapsed += delegate(object sender1, ElapsedEventArgs e1)
            {
                HomeView.RunInMainThread(
                       delegate
                       {
                           animation();
                       }
                       );
            };
        }

        /// <summary>
        /// Advances by TotalItemNO / 40, at least 1, so a full reveal takes about 40 ticks whatever
        /// the point count. Example: 365 points gives a step of 9; starting from 1, after 41 ticks
        /// the value 370 is clamped to 365 and the timer stops (about one second at 25 ms). With 0
        /// points, CurrentItemNO 1 is clamped to 0 and the timer stops on the first tick. The chart
        /// is redrawn on every tick that runs.
        /// </summary>
        private void animation()
        {
            if (running)
            {
                if (UiData.CurrentItemNO < UiData.TotalItemNO)
                {
                    int item = UiData.TotalItemNO / 40;
                    if (item < 1)
                    {
                        item = 1;
                    }
                    UiData.CurrentItemNO += item;
                }
                if (UiData.CurrentItemNO > UiData.TotalItemNO)
                {
                    UiData.CurrentItemNO = UiData.TotalItemNO;
                }
                if (UiData.CurrentItemNO == UiData.TotalItemNO)
                {
                    running = false;
                    startTimer.Stop();
                }
                HomeView.RefeshLineChart();
            }
        }

        /// <summary>
        /// Restarts from the first point. startTimer must already exist, which means InitTimer has
        /// been called.
        /// </summary>
        public void StartAnimation()
        {
            running = true;
            UiData.CurrentItemNO = 1;
            startTimer.Start();
        }
        #endregion

        #region Controller方法
        /// <summary>
        /// InitPage runs before base.Start. IsqueryIncome is set to 1 so the income tab queries
        /// with the current input the first time it loads.
        /// </summary>
        public override void Start(bool animated)
        {
            HomeView.InitPage();
            UiData.IsqueryIncome = 1;
            base.Start(animated);
        }

        /// <summary>
        /// NeedTrackClose and GlobalData OldView are set by the transfer, redeem and purchase
        /// handlers. Coming back from those screens therefore records a track entry from the trade
        /// view to this screen's current view.
        /// </summary>
        public override void OnViewAppear(IBaseView view)
        {
            base.OnViewAppear(view);
            if (GlobalData.Instance.NeedTrackClose == true)
            {
                pushQueryTrack(GlobalData.Instance.OldView, "myassertdetail", OldView);
            }
        }

        /// <summary>
        /// Returns holdings to the fund-code grouping and drops the holdings output, so the next
        /// InitData on tab 0 sends a new query. The other cached outputs are kept.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            UiData.segmentType = 0;
            UiData.SetionList.Clear();
            UiData.QueryFundShareListOutput = null;
        }

        /// <summary>
        /// Loads data only when the tab actually changes. Choosing the current tab again just
        /// refreshes the page layout.
        /// </summary>
        public void SwitchTitle(int titletype)
        {
            if (UiData.TitleType != titletype)
            {
                UiData.TitleType = titletype;
                HomeView.RefreshPage();
                InitData();
            }
            else
            {
                UiData.TitleType = titletype;
                HomeView.RefreshPage();
            }
        }

        /// <summary>
        /// The option indices and FundType go back to 0, so the new grouping starts at the first
        /// category.
        /// </summary>
        public void SwitchSegment(int selectedSegment)
        {
            UiData.segmentType = selectedSegment;
            UiData.Option2Type = 0;
            UiData.Option3Type = 0;
            UiData.FundType = 0;
            HomeView.RefeshSegment();
            PrepareUiData();
        }

        /// <summary>
        /// The button index becomes FundType directly. It is expected to stay within the three
        /// FundTypeList entries.
        /// </summary>
        public void SwitchBtns(int index)
        {
            UiData.Option2Type = 0;
            UiData.Option3Type = 0;
            UiData.FundType = index;
            HomeView.RefeshBtns(index);
            PrepareUiData();
        }

        /// <summary>
        /// Rebuilds the income groups for the new grouping from the cached income output without a
        /// new query.
        /// </summary>
        public void SwitchIncomeSegment(int selectedSegment)
        {
            UiData.IncomesegmentType = selectedSegment;
            UiData.IncomeOption2Type = 0;
            UiData.IncomeOption3Type = 0;
            HomeView.RefeshIncomeSegment();
            PrepareUiData();
        }

        /// <summary>
        /// Sets the start date from CurrentTimeItem. Example: item 2 gives now minus six months.
        /// Only tab 1 adds an asset-change query and only tab 3 adds an income-change query. The
        /// result goes to CallBack, not InitCallBack, which also rebuilds the curves and triggers
        /// the chart animation.
        /// </summary>
        public void QueryLinChartData()
        {
            MultiCommand multiCommand = new MultiCommand();
            DateTime endtime = DateTime.Now;
            DateTime beginnTime = endtime.AddMonths(-1);
            switch (UiData.CurrentTimeItem)
            {
                case 0:
                    beginnTime = endtime.AddMonths(-1);
                    break;
                case 1:
                    beginnTime = endtime.AddMonths(-3);
                    break;
                case 2:
                    beginnTime = endtime.AddMonths(-6);
                    break;
                case 3:
                    beginnTime = endtime.AddYears(-1);
                    break;
                default:
                    break;
            }
            if (UiData.TitleType == 1)
            {
                var queryAssetsChangeListCommand = fundBiz.GetQueryAssetsChangeListCommand(this, null, "0", 0, int.MaxValue, beginnTime, endtime, GlobalData.Instance.CustomNo, string.Empty);
                multiCommand.CommandList.Add(queryAssetsChangeListCommand);
            }
            else if (UiData.TitleType == 3)
            {
                var querryIncomeChangeListCommand = fundBiz.GetQueryIncomeChangeListCommand(this, null, "0", 0, int.MaxValue, beginnTime, endtime, GlobalData.Instance.CustomNo, string.Empty);
                multiCommand.CommandList.Add(querryIncomeChangeListCommand);
            }
            multiCommand.Receiver = this;
            multiCommand.CallBack = new CommandCallBack(CallBack);
            BZCommandExecute.getInstance().AsynExecute(multiCommand);

        }

		/// <summary>
		/// Handles QueryLinChartData results. For each batched command it stores the output and
		/// rebuilds whatever depends on it: holdings groups, or curves plus ShouldAnim. On tab 0 it
		/// then sets RefreshType to 1, and the page is redrawn once after all commands are
		/// processed.
		/// </summary>
		private void CallBack(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            MultiCommand multiCommand = (MultiCommand)command;
            foreach (BaseCommand c in multiCommand.CommandList)
            {
                if (c is ICQueryFundShareListCommand)
                {
                    ICQueryFundShareListCommand cmd = (ICQueryFundShareListCommand)c;
                    UiData.QueryFundShareListOutput = cmd.Output;
                    SortData();
                }
                if (c is ICQueryAssetsChangeListCommand)
                {
                    ICQueryAssetsChangeListCommand cmd = (ICQueryAssetsChangeListCommand)c;
                    UiData.QueryAssetsChangeListOutput = cmd.Output;
                    SortLineChartData();
					HomeView.ShouldAnim();
                }
                if (c is ICQueryIncomeChangeListCommand)
                {
                    ICQueryIncomeChangeListCommand cmd = (ICQueryIncomeChangeListCommand)c;
                    UiData.QueryIncomeChangeListOutput = cmd.Output;
                    SortLineChartData();
					HomeView.ShouldAnim();
                }
                
            }
            if (UiData.TitleType==0)
            {
                UiData.RefreshType = 1;
            }
            HomeView.RefreshUI();
        }

        /// <summary>
        /// Only stores outputs, matched by command type, for whichever commands InitData batched.
        /// The buy-info output stored here is read later by SortData for account names. All sorting
        /// happens in the single PrepareUiData call at the end, for the current tab.
        /// </summary>
        private void InitCallBack(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            MultiCommand multiCommand = (MultiCommand)command;
            foreach (BaseCommand c in multiCommand.CommandList)
            {
                if (c is ICQueryFundShareListCommand)
                {
                    ICQueryFundShareListCommand cmd = (ICQueryFundShareListCommand)c;
                    UiData.QueryFundShareListOutput = cmd.Output;
                }
                if (c is ICQuarelioQueryInvestIncomeCashCommand)
                {
                    ICQuarelioQueryInvestIncomeCashCommand cmd = (ICQuarelioQueryInvestIncomeCashCommand)c;
                    UiData.QueryInvestIncomeCashOutput = cmd.Output;
                }
                if (c is ICQueryAssetsChangeListCommand)
                {
                    ICQueryAssetsChangeListCommand cmd = (ICQueryAssetsChangeListCommand)c;
                    UiData.QueryAssetsChangeListOutput = cmd.Output;
                }
                if (c is ICQueryIncomeChangeListCommand)
                {
                    ICQueryIncomeChangeListCommand cmd = (ICQueryIncomeChangeListCommand)c;
                    UiData.QueryIncomeChangeListOutput = cmd.Output;
                }
                if (c is ICQueryFundBuyInfoCommand)
                {
                    ICQueryFundBuyInfoCommand cmd = c as ICQueryFundBuyInfoCommand;
                    UiData.QueryFundBuyInfoOutput = cmd.Output;
                }
            }
            PrepareUiData();
        }

        /// <summary>
        /// Receives the re-query sent by InitIncome after a date change. It rebuilds the income
        /// sections and redraws once the new output is stored.
        /// </summary>
        private void QueryIncomeCallBack(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            MultiCommand multiCommand = (MultiCommand)command;
            foreach (BaseCommand c in multiCommand.CommandList)
            {
                if (c is ICQuarelioQueryInvestIncomeCashCommand)
                {
                    ICQuarelioQueryInvestIncomeCashCommand cmd = (ICQuarelioQueryInvestIncomeCashCommand)c;
                    UiData.QueryInvestIncomeCashOutput = cmd.Output;
                    PrepareUiData();
                    HomeView.RefreshUI();
                }
            }
        }

        /// <summary>
        /// Rebuilds the holdings groups in steps: reset the counters, index accounts, copy account
        /// names, count distinct codes by category, group rows for the current segment, then fill
        /// section totals. A null output calls InitData, which on tab 0 queues the holdings query,
        /// and returns.
        /// </summary>
        private void SortData()
        {
            UiData.NumOfCurrencyFund=UiData.NumOfCurrency=UiData.NumOfFund = 0;
            if (UiData.QueryFundShareListOutput == null)
            {
                InitData();
                return;
            }
			// Stays -1 in account grouping, so AddHeaderData skips both yield-rate branches there.
			int fundtype=-1;
            IDictionary<string, ICFundTransactionsAccountDetail> map = new Dictionary<string, ICFundTransactionsAccountDetail>();
            // If an account appears more than once, the first entry is kept.
            foreach (ICFundTransactionsAccountDetail a in UiData.QueryFundShareListOutput.TransactionsAccountDetail)
            {
                if (!map.ContainsKey(a.TransactionsAccount))
                {
                    map.Add(a.TransactionsAccount, a);
                }
            }
            // Each row takes the name of the first buy-info account with the same number. Rows
            // with no match keep their current name.
            foreach (ICQueryFundShareListOutputDetail a in UiData.QueryFundShareListOutput.Detail)
            {
                foreach (ICFundTransactionsAccountDetail b in UiData.QueryFundBuyInfoOutput.Detail)
                {
                    if (b.TransactionsAccount == a.TransactionAccount)
                    {
                        a.TransactionsAccountName = b.TransactionsName;
                        break;
                    }
                }
            }

            // Distinct codes only. Example: rows with codes A, A and B count as two funds, and
            // each is classified once.
            List<string> numFund = new List<string>();
            foreach (ICQueryFundShareListOutputDetail a in UiData.QueryFundShareListOutput.Detail)
            {
                if (!numFund.Contains(a.FundCode))
                {
                    numFund.Add(a.FundCode);
                }
            }
            foreach (string a in numFund)
            {
                if (fundBiz.IsMoneyFund(a))
                {
                    UiData.NumOfCurrency++;
                }
                else if (fundBiz.IsShortTermFund(a))
                {
                    UiData.NumOfCurrencyFund++;
                }
                else
                {
                    UiData.NumOfFund++;
                }
            }

            // Fund-code grouping keeps only rows of the chosen category. Rows whose code is
            // missing from FundListMap are skipped. The first row of each code creates its header
            // FundItem, so sections follow the order in which codes first appear.
            if (UiData.segmentType == 0)
            {
                if (UiData.FundType == 0)
                {
                    fundtype = 0;//基金
                    foreach (ICQueryFundShareListOutputDetail a in UiData.QueryFundShareListOutput.Detail)
                    {
                        if (!GlobalData.Instance.FundListMap.ContainsKey(a.FundCode))
                        {
                            continue;
                        }
                        // Category 0 takes every type other than "201005" and "201009"; categories
                        // 1 and 2 take exactly one of those two types each.
                        if ((!(GlobalData.Instance.FundListMap[a.FundCode].FundType == "201005")) && (!(GlobalData.Instance.FundListMap[a.FundCode].FundType == "201009")))
                        {
                            if (UiData.FundDetailMap.ContainsKey(a.FundCode))
                            {
                                // FundAccount is set to the text "PaySeatNo_BankNo" taken from the
                                // row's account entry.
                                a.FundAccount = map[a.TransactionAccount].PaySeatNo + "_" + map[a.TransactionAccount].BankNo;
                                UiData.FundDetailMap[a.FundCode].Add(a);
                            }
                            else
                            {
                                IList<ICQueryFundShareListOutputDetail> ss = new List<ICQueryFundShareListOutputDetail>();
                                a.FundAccount = map[a.TransactionAccount].PaySeatNo + "_" + map[a.TransactionAccount].BankNo;
                                ss.Add(a);
                                UiData.FundDetailMap.Add(a.FundCode, ss);
                                FundItem fundItem = new FundItem();
                                fundItem.FundCode = a.FundCode;
                                UiData.SetionList.Add(fundItem);
                            }
                        }
                    }
                }
                else if (UiData.FundType == 1)
                {
                    fundtype = 1;//货币
                    foreach (ICQueryFundShareListOutputDetail a in UiData.QueryFundShareListOutput.Detail)
                    {
                        if (!GlobalData.Instance.FundListMap.ContainsKey(a.FundCode))
                        {
                            continue;
                        }
                        if (GlobalData.Instance.FundListMap[a.FundCode].FundType == "201005")
                        {
                            if (UiData.FundDetailMap.ContainsKey(a.FundCode))
                            {
                                a.FundAccount = map[a.TransactionAccount].PaySeatNo + "_" + map[a.TransactionAccount].BankNo;
                                UiData.FundDetailMap[a.FundCode].Add(a);
                            }
                            else
                            {
                                IList<ICQueryFundShareListOutputDetail> ss = new List<ICQueryFundShareListOutputDetail>();
                                a.FundAccount = map[a.TransactionAccount].PaySeatNo + "_" + map[a.TransactionAccount].BankNo;
                                ss.Add(a);
                                UiData.FundDetailMap.Add(a.FundCode, ss);
                                FundItem fundItem = new FundItem();
                                fundItem.FundCode = a.FundCode;
                                UiData.SetionList.Add(fundItem);
                            }
                        }
                    }
                }
                else if (UiData.FundType == 2)
                {
                    fundtype = 2;//理财
                    foreach (ICQueryFundShareListOutputDetail a in UiData.QueryFundShareListOutput.Detail)
                    {
                        if (!GlobalData.Instance.FundListMap.ContainsKey(a.FundCode))
                        {
                            continue;
                        }
                        if (GlobalData.Instance.FundListMap[a.FundCode].FundType == "201009")
                        {
                            if (UiData.FundDetailMap.ContainsKey(a.FundCode))
                            {
                                a.FundAccount = map[a.TransactionAccount].PaySeatNo + "_" + map[a.TransactionAccount].BankNo;
                                UiData.FundDetailMap[a.FundCode].Add(a);
                            }
                            else
                            {
                                IList<ICQueryFundShareListOutputDetail> ss = new List<ICQueryFundShareListOutputDetail>();
                                a.FundAccount = map[a.TransactionAccount].PaySeatNo + "_" + map[a.TransactionAccount].BankNo;
                                ss.Add(a);
                                UiData.FundDetailMap.Add(a.FundCode, ss);
                                FundItem fundItem = new FundItem();
                                fundItem.FundCode = a.FundCode;
                                UiData.SetionList.Add(fundItem);
                            }
                        }
                    }
                }
            }
            else
            {
                // Account grouping keeps every row with no category filter. The header stores the
                // "PaySeatNo_BankNo" text as BankLogo, together with the account name and number
                // taken from the first row of that account.
                foreach (ICQueryFundShareListOutputDetail a in UiData.QueryFundShareListOutput.Detail)
                {
                    if (UiData.FundDetailMap.ContainsKey(a.TransactionAccount))
                    {
                        UiData.FundDetailMap[a.TransactionAccount].Add(a);
                    }
                    else
                    {
                        IList<ICQueryFundShareListOutputDetail> ss = new List<ICQueryFundShareListOutputDetail>();
                        ss.Add(a);
                        UiData.FundDetailMap.Add(a.TransactionAccount, ss);
                        FundItem b = new FundItem();
                        b.BankLogo = map[a.TransactionAccount].PaySeatNo + "_" + map[a.TransactionAccount].BankNo;
                        b.BankName = a.TransactionsAccountName;
                        b.TransactionAccount = map[a.TransactionAccount].TransactionsAccount;
                        UiData.SetionList.Add(b);
                    }
                    
                }
            }
            // Runs after grouping so every map entry already has its matching header at the same
            // position in SetionList.
            AddHeaderData(UiData.FundDetailMap,fundtype);
        }

        /// <summary>
        /// A null output calls InitData and returns. Otherwise both income collections are cleared
        /// and rebuilt from the cached output for the current income grouping.
        /// </summary>
        private void SortIncomeData()
        {
            if (UiData.QueryInvestIncomeCashOutput == null)
            {
                InitData();
                return;
            }
            UiData.IncomeSetionList.Clear();
            UiData.IncomeFundDetailMap.Clear();
            #region 先对IncomeSetionList 和IncomeFundDetailMap进行初始化
            // One section per fund-code stat entry. Its header item comes first in the list,
            // followed by that fund's detail rows. A row is added only when its account is found
            // among the output's accounts, and it takes that account's logo text and name.
            if (UiData.IncomesegmentType == 0)
            {
                //创建section信息
                foreach (ICQuarelioQueryInvestIncomeCashOutputFundCodeStatDetail c in UiData.QueryInvestIncomeCashOutput.FundCodeStatDetail)
                {
                    List<FundIncomeItem> mm = new List<FundIncomeItem>();
                    mm.Clear();
                    FundIncomeItem h = new FundIncomeItem();
                    h.FundCode = c.FundCode;
                    h.BeginAssetsBalance = c.BeginAssetsBalance;
                    h.EndAssetsBalance = c.EndAssetsBalance;
                    h.IncomeRate = c.IncomeRate;
                    h.IncomeSum = c.IncomeSum;
                    h.IncreaseCostSum = c.IncreaseCostSum;
                    h.ReduceCostSum = c.ReduceCostSum;
                    h.ShouldExpand = true;
                    mm.Add(h);
                    foreach (ICQuarelioQueryInvestIncomeCashOutputDetail d in UiData.QueryInvestIncomeCashOutput.Detail)
                    {
                        if (d.FundCode == c.FundCode)
                        {
                            FundIncomeItem f = new FundIncomeItem();
                            foreach (ICFundTransactionsAccountDetail g in UiData.QueryInvestIncomeCashOutput.TransactionsAccountDetail)
                            {
                                if (d.TransactionsAccount == g.TransactionsAccount)
                                {
                                    f.BankLogo = g.PaySeatNo + "_" + g.BankNo;
                                    f.BankName = g.TransactionsName;
                                    f.BeginAssetsBalance = d.BeginAssetsBalance;
                                    f.EndAssetsBalance = d.EndAssetsBalance;
                                    f.IncomeRate = d.IncomeRate;
                                    f.IncomeSum = d.IncomeSum;
                                    f.IncreaseCostSum = d.IncreaseCostSum;
                                    f.ReduceCostSum = d.ReduceCostSum;
                                    f.ShouldExpand = false;
                                    mm.Add(f);
                                }
                            }
                        }
                    }
                    UiData.IncomeSetionList.Add(h);
                    UiData.IncomeFundDetailMap.Add(c.FundCode, mm);
                }
            }
            else
            {
                // One section per account in the output. The header is filled from the first stat
                // entry with the same account; break stops the search there. Detail rows are every
                // detail with that account, and each carries its fund code.
                foreach (ICFundTransactionsAccountDetail account in UiData.QueryInvestIncomeCashOutput.TransactionsAccountDetail)
                {
                    List<FundIncomeItem> mm = new List<FundIncomeItem>();
                    mm.Clear();
                    FundIncomeItem h = new FundIncomeItem();
                    foreach (ICQuarelioQueryInvestIncomeCashOutputTransactionsAccountStatDetail c in UiData.QueryInvestIncomeCashOutput.TransactionsAccountStatDetail)
                    {
                        if (account.TransactionsAccount == c.TransactionsAccount)
                        {
                            h.TransactionsAccount = account.TransactionsAccount;
                            h.BankLogo = account.PaySeatNo + "_" + account.BankNo;
                            h.BankName = account.TransactionsName;
                            h.BeginAssetsBalance = c.BeginAssetsBalance;
                            h.EndAssetsBalance = c.EndAssetsBalance;
                            h.IncomeRate = c.IncomeRate;
                            h.IncomeSum = c.IncomeSum;
                            h.IncreaseCostSum = c.IncreaseCostSum;
                            h.ReduceCostSum = c.ReduceCostSum;
                            h.ShouldExpand = true;
                            mm.Add(h);
                            break;
                        }
                    }
                    foreach (ICQuarelioQueryInvestIncomeCashOutputDetail d in UiData.QueryInvestIncomeCashOutput.Detail)
                    {
                        if (account.TransactionsAccount == d.TransactionsAccount)
                        {
                            FundIncomeItem f = new FundIncomeItem();

                            f.FundCode = d.FundCode;
                            f.BeginAssetsBalance = d.BeginAssetsBalance;
                            f.EndAssetsBalance = d.EndAssetsBalance;
                            f.IncomeRate = d.IncomeRate;
                            f.IncomeSum = d.IncomeSum;
                            f.IncreaseCostSum = d.IncreaseCostSum;
                            f.ReduceCostSum = d.ReduceCostSum;
                            f.ShouldExpand = false;
                            mm.Add(f);

                        }
                    }
                    UiData.IncomeSetionList.Add(h);
                    UiData.IncomeFundDetailMap.Add(account.TransactionsAccount, mm);
                }
            }
            // Added only when at least one section exists. The header holds the output's overall
            // totals, its list has no detail rows, and it sits last in IncomeSetionList.
            if (UiData.IncomeSetionList.Count>0)
            {
                List<FundIncomeItem> mm = new List<FundIncomeItem>();
                //增加合计项,和其他section不同key不是FundCode/TransactionsAccount
                FundIncomeItem h = new FundIncomeItem();

                h.BankName = "基金账户合计";
                h.BeginAssetsBalance = UiData.QueryInvestIncomeCashOutput.BeginAssetsBalance;
                h.EndAssetsBalance = UiData.QueryInvestIncomeCashOutput.EndAssetsBalance;
                h.IncomeRate = UiData.QueryInvestIncomeCashOutput.IncomeRate;
                h.IncomeSum = UiData.QueryInvestIncomeCashOutput.IncomeSum;
                h.IncreaseCostSum = UiData.QueryInvestIncomeCashOutput.IncreaseCostSum;
                h.ReduceCostSum = UiData.QueryInvestIncomeCashOutput.ReduceCostSum;

                h.ShouldExpand = true;
                mm.Add(h);

                UiData.IncomeSetionList.Add(h);
                UiData.IncomeFundDetailMap.Add("sum", mm);
            }
            #endregion
        }

        /// <summary>
        /// For each group it sums current shares, available shares and unpaid income. TotalNetValue
        /// is share balance itself for money or short-term funds, and unit value × shares for the
        /// rest. Example: two rows at NetValue 1.25 holding 100 and 40 shares give TotalNetValue
        /// 175. NetValue and FundAccount keep the last row's value. The totals are written to
        /// SetionList by position.
        /// </summary>
        private void AddHeaderData(IDictionary<string, IList<ICQueryFundShareListOutputDetail>> originalData, int fundtype)
        {
            if (originalData == null)
            {
                return;
            }
            int count = 0;
            foreach (KeyValuePair<string, IList<ICQueryFundShareListOutputDetail>> data in originalData)
            {
                String FundAccount = String.Empty;
                double CurrentShareBalance = 0.0;
                double AvailableShareBalance = 0.0;
                double NetValue = 0.0;
                double TotalNetValue = 0.0;
                double UnPayIncome = 0.0;
                foreach (ICQueryFundShareListOutputDetail a in data.Value)
                {

                    CurrentShareBalance += a.CurrentShareBalance;
                    AvailableShareBalance += a.AvailableShareBalance;
                    UnPayIncome += a.UnPayIncome;
                    // fundtype only picks where the displayed rate comes from. The TotalNetValue
                    // rule above depends on the fund code alone.
                    if (fundBiz.IsMoneyOrShortTermFund(a.FundCode))//判断是否是货币基金,考虑理财也是货币基金
                    {
                        a.TotalNetValue = a.CurrentShareBalance;
                        TotalNetValue += a.CurrentShareBalance;
                        if (fundtype == 1)
                        {
                            // For category 1, the rate text with its last character removed must
                            // parse as a number. Example: "2.35%" gives 2.35. Otherwise
                            // double.Parse throws FormatException, and a code missing from the map
                            // throws KeyNotFoundException.
                            weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryFundListInfoOutputMoneyFundNetValueDetail md = GlobalData.Instance.SolteTorMoneyMap[a.FundCode];
                            NetValue = double.Parse(md.IncomeRatePerYear.Substring(0, md.IncomeRatePerYear.Length - 1));//货币基金剔除%符号
                            FundAccount = md.IncomeRatePerYear;
                        }
                        else if (fundtype == 2)
                        {
                            // Category 2 reads PrevIncomeRatePerYear instead and does not set
                            // FundAccount.
                            weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryFundListInfoOutputShortTermFinancialFundNetValueDetail stf = GlobalData.Instance.SolteTorShortTermFinancialMap[a.FundCode];
                            NetValue = double.Parse(stf.PrevIncomeRatePerYear.Substring(0, stf.PrevIncomeRatePerYear.Length - 1));//理财基金
                        }
                    }
                    else//基金类型单位净值获取
                    {
                        NetValue = a.NetValue;
                        a.TotalNetValue = a.NetValue * a.CurrentShareBalance;
                        TotalNetValue += a.NetValue * a.CurrentShareBalance;
                    }
                    
                }
                UiData.SetionList[count].FundAccount = FundAccount;
                UiData.SetionList[count].CurrentShareBalance = CurrentShareBalance;
                UiData.SetionList[count].AvailableShareBalance = AvailableShareBalance;
                UiData.SetionList[count].NetValue = NetValue;
                UiData.SetionList[count].TotalNetValue = TotalNetValue;
                UiData.SetionList[count].UnPayIncome = UnPayIncome;
                count++;
            }
        }

        /// <summary>
        /// Rebuilds the curves from cached outputs. Tabs 0 and 1 read the asset output and tab 3
        /// the income output, and the matching output must already be stored. Each range list is
        /// cleared and refilled with points on or after its cut-off. The one-month asset cut-off
        /// reaches back one day further than the other ranges.
        /// </summary>
        private void SortLineChartData()
        {
            string datestyle = "yyyy-MM-dd";
            DateTime endtime = DateTime.Now;
            DateTime startTime;
            if (UiData.TitleType == 1 || UiData.TitleType == 0)
            {
                UiData.OneMonthList.Clear();
                startTime = DateTime.Now.AddDays(-1).AddMonths(-1);
                foreach (ICQueryAssetsChangeListOutputDetail i in UiData.QueryAssetsChangeListOutput.Detail)
                {
                    if (i.AssetsDate >= startTime)
                    {
                        UiData.OneMonthList.Add(new TimeValue(i.AssetsDate.ToString(datestyle), i.AssetsValue));
                    }
                }
                startTime = DateTime.Now.AddMonths(-3);
                UiData.ThreeMonthList.Clear();
                foreach (ICQueryAssetsChangeListOutputDetail i in UiData.QueryAssetsChangeListOutput.Detail)
                {
                    if (i.AssetsDate >= startTime)
                    {
                        UiData.ThreeMonthList.Add(new TimeValue(i.AssetsDate.ToString(datestyle), i.AssetsValue));
                    }
                }
                startTime = DateTime.Now.AddMonths(-6);
                UiData.HalfYearList.Clear();

                foreach (ICQueryAssetsChangeListOutputDetail i in UiData.QueryAssetsChangeListOutput.Detail)
                {
                    if (i.AssetsDate >= startTime)
                    {
                        UiData.HalfYearList.Add(new TimeValue(i.AssetsDate.ToString(datestyle), i.AssetsValue));
                    }
                }
                startTime = DateTime.Now.AddYears(-1);
                UiData.OneYearList.Clear();
                foreach (ICQueryAssetsChangeListOutputDetail i in UiData.QueryAssetsChangeListOutput.Detail)
                {
                    if (i.AssetsDate >= startTime)
                    {
                        UiData.OneYearList.Add(new TimeValue(i.AssetsDate.ToString(datestyle), i.AssetsValue));
                    }
                }
            }
            else if (UiData.TitleType == 3)
            {
                //抹掉前天数据,从前一天数据作为1个月的初始值，但是实际只从一个月的第二天开始查询
                startTime = DateTime.Now.AddMonths(-1);
                double FrontDayData = 0.0;
                foreach (ICQueryIncomeChangeListOutputDetail i in UiData.QueryIncomeChangeListOutput.Detail)
                {
                    if (i.IncomeDate.ToString(datestyle) == startTime.AddDays(-1).ToString(datestyle))
                    {
                        FrontDayData = i.IncomeValue;
                        break;
                    }
                }
                UiData.OneMonthIncomeList.Clear();
                foreach (ICQueryIncomeChangeListOutputDetail i in UiData.QueryIncomeChangeListOutput.Detail)
                {
                    if (i.IncomeDate >= startTime.AddDays(-1))
                    {
                        UiData.OneMonthIncomeList.Add(new TimeValue(i.IncomeDate.ToString(datestyle), i.IncomeValue - FrontDayData));
                    }
                }

                //抹掉前天数据,从前一天数据作为3个月的初始值，但是实际只从3个月的第二天开始查询
                startTime = DateTime.Now.AddMonths(-3);
                FrontDayData = 0.0;
                foreach (ICQueryIncomeChangeListOutputDetail i in UiData.QueryIncomeChangeListOutput.Detail)
                {
                    if (i.IncomeDate.ToString(datestyle) == startTime.AddDays(-1).ToString(datestyle))
                    {
                        FrontDayData = i.IncomeValue;
                        break;
                    }
                }
                UiData.ThreeMonthIncomeList.Clear();
                foreach (ICQueryIncomeChangeListOutputDetail i in UiData.QueryIncomeChangeListOutput.Detail)
                {
                    if (i.IncomeDate >= startTime.AddDays(-1))
                    {
                        UiData.ThreeMonthIncomeList.Add(new TimeValue(i.IncomeDate.ToString(datestyle), i.IncomeValue - FrontDayData));
                    }
                }
                startTime = DateTime.Now.AddMonths(-6);

                //抹掉前天数据,从前一天数据作为6个月的初始值，但是实际只从6个月的第二天开始查询
                FrontDayData = 0.0;
                foreach (ICQueryIncomeChangeListOutputDetail i in UiData.QueryIncomeChangeListOutput.Detail)
                {
                    if (i.IncomeDate.ToString(datestyle) == startTime.AddDays(-1).ToString(datestyle))
                    {
                        FrontDayData = i.IncomeValue;
                        break;
                    }
                }
                UiData.HalfYearIncomeList.Clear();
                foreach (ICQueryIncomeChangeListOutputDetail i in UiData.QueryIncomeChangeListOutput.Detail)
                {
                    if (i.IncomeDate >= startTime.AddDays(-1))
                    {
                        UiData.HalfYearIncomeList.Add(new TimeValue(i.IncomeDate.ToString(datestyle), i.IncomeValue - FrontDayData));
                    }
                }
                startTime = DateTime.Now.AddYears(-1);
                //抹掉前天数据,从前一天数据作为1年的初始值，但是实际只从1年的第二天开始查询
                FrontDayData = 0.0;
                foreach (ICQueryIncomeChangeListOutputDetail i in UiData.QueryIncomeChangeListOutput.Detail)
                {
                    if (i.IncomeDate.ToString(datestyle) == startTime.AddDays(-1).ToString(datestyle))
                    {
                        FrontDayData = i.IncomeValue;
                        break;
                    }
                }
                UiData.OneYearIncomeList.Clear();
                foreach (ICQueryIncomeChangeListOutputDetail i in UiData.QueryIncomeChangeListOutput.Detail)
                {
                    if (i.IncomeDate >= startTime.AddDays(-1))
                    {
                        UiData.OneYearIncomeList.Add(new TimeValue(i.IncomeDate.ToString(datestyle), i.IncomeValue-FrontDayData));
                    }
                }
            }
            
        }

        /// <summary>
        /// Returns false only when the text starts with '-'. An empty string throws
        /// IndexOutOfRangeException, and null throws NullReferenceException.
        /// </summary>
        public bool GetPercentColor(string percent)
        {
            char[] array = percent.ToCharArray();
            if (array[0] == '-')
            {
                return false;
            }
            return true;
        }

        public void Select()
        {
            // The picker opens with the user's last chosen start date, or the query start date if
            // none was chosen yet.
            SimpleDateSelectController dateSelectController = SimpleDateSelectController.CreateNewInstance("时间选择");
            dateSelectController.StartTime = selectedBeginDate ?? UiData.QueryInvestIncomeCashInput.BeginDate;
            dateSelectController.EndTime = UiData.QueryInvestIncomeCashInput.EndDate;
            dateSelectController.Notify += delegate(ControllerBase sender, ControllerNotifyArgs e)
            {
                // NotifyType 1 is the only notification handled. A start date after the end date
                // shows a message and leaves the picker open.
                if (e.NotifyType == 1)
                {
                    SimpleDateSelectController s = (SimpleDateSelectController)sender;
                    if (s.StartTime > s.EndTime)
                    {
                        ShowDialog("初始时间不能大于结束时间", string.Empty);
                        return;
                    }
                    //判断时间是否没修改,没有修改直接关闭时间控制器,否则情况列表数据并重新查询
                    if ((selectedBeginDate ?? UiData.QueryInvestIncomeCashInput.BeginDate).ToString("yyyyMMdd") == s.StartTime.ToString("yyyyMMdd") && UiData.QueryInvestIncomeCashInput.EndDate.ToString("yyyyMMdd") == s.EndTime.ToString("yyyyMMdd"))
                    {
                        //不进行任何操作
                    }
                    else
                    {
                        selectedBeginDate = s.StartTime;
                        // The query begins one day before the chosen start, while
                        // selectedBeginDate keeps the chosen day for the next time the picker
                        // opens. IsqueryIncome is set to 1 so a later InitData on tab 2 queries
                        // again.
                        UiData.QueryInvestIncomeCashInput.BeginDate = s.StartTime.AddDays(-1);
                        UiData.QueryInvestIncomeCashInput.EndDate =s.EndTime;
                        UiData.IsqueryIncome = 1;
                        InitIncome();
                    }
                    sender.Close();
                }
            };
            dateSelectController.Start();
        }

        /// <summary>
        /// Each tab branch first pushes a track entry, then returns early when its data is cached,
        /// and otherwise queues its query. The buy-info query is added to any batch while that
        /// output is still missing. Every batch has a 60 s timeout and is handled by InitCallBack.
        /// </summary>
        protected override void InitData()
        {
            base.InitData();
            MultiCommand multiCommand = new MultiCommand();
            multiCommand.TimeOut = 60;//超时60s
            if (UiData.TitleType == 0)//0是资产明细
            {
                pushQueryTrack(OldView, "myassertdetail", "view_assert");
                OldView = "view_assert";
                #region 无需重复查询数据
                // With holdings already loaded and a preselected account, the screen is forced
                // back to segment 0 and the segment is changed instead of rebuilding directly. No
                // query is sent either way.
                if (UiData.QueryFundShareListOutput != null)
                {
                    //已经有数据，则跳转到持有页面，如果有选中行，则进入
                    if (UiData.SelectedAccount != null)
                    {
                        UiData.segmentType = 0;
                        HomeView.ChangeSegment();
                    }
                    else
                    {
                        PrepareUiData();
                    }
                    return ;
                } 
                #endregion
                ICQueryFundShareListCommand qfslc = fundBiz.GetQueryFundShareListCommand(this, null, "0", GlobalData.Instance.CustomNo, "0");
                multiCommand.CommandList.Add(qfslc);
            }
            else if (UiData.TitleType == 1)//1是资产曲线
            {
                pushQueryTrack(OldView, "myassertdetail", "view_assertchart");
                OldView = "view_assertchart";
                #region 无需重复查询数据
                if (UiData.QueryAssetsChangeListOutput != null)
                {
                    HomeView.RefreshUI();
                    return;
                } 
                #endregion
                DateTime endTime = DateTime.Now;
                DateTime startTime = endTime.AddYears(-1);
                ICQueryAssetsChangeListCommand cmd = fundBiz.GetQueryAssetsChangeListCommand(this, null, "0", 0, int.MaxValue, startTime, endTime, GlobalData.Instance.CustomNo, string.Empty);
                multiCommand.CommandList.Add(cmd);
            }
            else if (UiData.TitleType == 2)//2是收益明细
            {
                pushQueryTrack(OldView, "myassertdetail", "view_income");
                OldView = "view_income";
                // The flag overrides the cache: a query goes out with the current input even when
                // an output already exists.
                if (UiData.IsqueryIncome==1)//最初的数据开始使用默认时间
                {
                    ICQuarelioQueryInvestIncomeCashCommand cmd = fundBiz.GetQuarelioQueryInvestIncomeCashCommand(this, null, UiData.QueryInvestIncomeCashInput);
                    multiCommand.CommandList.Add(cmd);
                    UiData.IsqueryIncome = 0;
                }
                else//收益页面有数据，表示通过赎回跳转或返回操作进入资产页面
                {
                    if (UiData.QueryInvestIncomeCashOutput!=null)
                    {
                        #region 数据重组去除监听。考虑进入申请和从申请页面返回的数据重组
                        PrepareUiData();
                        return; 
                        #endregion
                    }
                    else
                    {
                        ICQuarelioQueryInvestIncomeCashCommand cmd = fundBiz.GetQuarelioQueryInvestIncomeCashCommand(this, null, UiData.QueryInvestIncomeCashInput);
                        multiCommand.CommandList.Add(cmd);
                    }
                }
            }
            else if (UiData.TitleType == 3)//3是收益曲线
            {
                pushQueryTrack(OldView, "myassertdetail", "view_incomechart");
                OldView = "view_incomechart";
                #region 无需重复查询
                if (UiData.QueryIncomeChangeListOutput != null)
                {
                    HomeView.RefreshUI();
                    return;
                } 
                #endregion
                DateTime endTime = DateTime.Now;
                // One extra day is requested so that SortLineChartData finds the baseline value
                // from before the one-year range.
                DateTime startTime = endTime.AddYears(-1).AddDays(-1);//重新请求一个年的数据,前天数据作为1年图表的初始值
                ICQueryIncomeChangeListCommand cmd = fundBiz.GetQueryIncomeChangeListCommand(this, null, "0", 0, int.MaxValue, startTime, endTime, GlobalData.Instance.CustomNo, string.Empty);
                multiCommand.CommandList.Add(cmd);
            }
            if (UiData.QueryFundBuyInfoOutput == null)
            {
                ICQueryFundBuyInfoCommand qfbic = fundBiz.GetQueryFundBuyInfoCommand(this, null, GlobalData.Instance.CustomNo, "003", string.Empty, string.Empty, string.Empty);
                multiCommand.CommandList.Add(qfbic);
            }
            multiCommand.Receiver = this;
            multiCommand.CallBack = new CommandCallBack(InitCallBack);
            BZCommandExecute.getInstance().AsynExecute(multiCommand);
        }

        /// <summary>
        /// Income-only re-query used after a date change. It runs with the same 60 s timeout but
        /// uses its own callback, so only the income sections are rebuilt.
        /// </summary>
        private void InitIncome()
        {
            MultiCommand multiCommand = new MultiCommand();
            multiCommand.TimeOut = 60;//超时60s
            ICQuarelioQueryInvestIncomeCashCommand cmd = fundBiz.GetQuarelioQueryInvestIncomeCashCommand(this, null, UiData.QueryInvestIncomeCashInput);
            multiCommand.CommandList.Add(cmd);
            multiCommand.Receiver = this;
            multiCommand.CallBack = new CommandCallBack(QueryIncomeCallBack);
            BZCommandExecute.getInstance().AsynExecute(multiCommand);
        }

        /// <summary>
        /// Clears the grouped collections, runs the builder for the current tab and redraws. Tabs 1
        /// and 3 share the curve builder, which picks asset or income data by TitleType. A
        /// TitleType outside 0 to 3 neither rebuilds nor redraws.
        /// </summary>
        private void PrepareUiData()
        {
            UiData.Clear();
            switch (UiData.TitleType)
            {
                case 0:
                    SortData();
                    HomeView.RefreshUI();
                    break;
                case 1:
                    SortLineChartData();
                    HomeView.RefreshUI();
                    break;
                case 2:
                    SortIncomeData();
                    HomeView.RefreshUI();
                    break;
                case 3:
                    SortLineChartData();
                    HomeView.RefreshUI();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds the fixed screen setup: three category buttons labelled with counts of distinct
        /// codes by FundListMap type, each with its own option list, plus the income option labels,
        /// chart colours, the four range labels and a default income query covering the past year.
        /// The counts stay 0 while no holdings output is stored.
        /// </summary>
        private void PrepareBaseData()
        {
            UiData.FundTypeList.Clear();
            List<String> option3 = new List<String>();
            option3.Add("资产净值");
            option3.Add("单位净值");
            // Distinct codes are counted. Example: three rows of category 0 with codes A, A and C
            // produce the label with 2.
            int num = 0;
            List<String> codelist = new List<String>();
            if (UiData.QueryFundShareListOutput != null)
            {
                foreach (ICQueryFundShareListOutputDetail a in UiData.QueryFundShareListOutput.Detail)
                {
                    if ((!(GlobalData.Instance.FundListMap[a.FundCode].FundType == "201005")) && (!(GlobalData.Instance.FundListMap[a.FundCode].FundType == "201009")) && (!codelist.Contains(a.FundCode)))
                    {
                        num++;
                        codelist.Add(a.FundCode);
                    }
                }
            }
            UiData.FundTypeList.Add(new FundTypeItem("基金 (" + num + ")", option3));
            num = 0;
            codelist.Clear();
            option3 = new List<String>();
            option3.Add("资产净值");
            option3.Add("万份收益");
            option3.Add("七日年化");
            option3.Add("在途收益");
            if (UiData.QueryFundShareListOutput != null)
            {
                foreach (ICQueryFundShareListOutputDetail a in UiData.QueryFundShareListOutput.Detail)
                {
                    if ((GlobalData.Instance.FundListMap[a.FundCode].FundType == "201005") && (!codelist.Contains(a.FundCode)))
                    {
                        num++;
                        codelist.Add(a.FundCode);
                    }
                }
            }
            UiData.FundTypeList.Add(new FundTypeItem("货币 (" + num + ")", option3));
            num = 0;
            option3 = new List<String>();
            option3.Add("资产净值");
            option3.Add("万份收益");
            option3.Add("在途收益");
            if (UiData.QueryFundShareListOutput != null)
            {
                foreach (ICQueryFundShareListOutputDetail a in UiData.QueryFundShareListOutput.Detail)
                {
                    if ((GlobalData.Instance.FundListMap[a.FundCode].FundType == "201009") && (!codelist.Contains(a.FundCode)))
                    {
                        num++;
                        codelist.Add(a.FundCode);
                    }
                }
            }
            UiData.FundTypeList.Add(new FundTypeItem("理财 (" + num + ")", option3));
            UiData.IncomeOption2TypeList = new List<String>();
            UiData.IncomeOption2TypeList.Add("期末资产");
            UiData.IncomeOption2TypeList.Add("期初资产");
            UiData.IncomeOption2TypeList.Add("期间投入");
            UiData.IncomeOption2TypeList.Add("期间退出");
            // Gray, blue and red in that order, matching the ChartColor constructor.
            UiData.color = new ChartColor(Color.FromRgb(136, 136, 136), Color.FromRgb(44, 166, 224), Color.FromRgb(229, 0, 18));
            UiData.ProgressList.Add("一月");
            UiData.ProgressList.Add("三个月");
            UiData.ProgressList.Add("半年");
            UiData.ProgressList.Add("一年");

            UiData.QueryInvestIncomeCashInput.CustomerNo = GlobalData.Instance.CustomNo;
            UiData.QueryInvestIncomeCashInput.EndDate = DateTime.Now;
            UiData.QueryInvestIncomeCashInput.BeginDate = UiData.QueryInvestIncomeCashInput.EndDate.AddYears(-1);
            UiData.QueryInvestIncomeCashInput.TransactionsAccountList = string.Empty;
            UiData.QueryInvestIncomeCashInput.FundCodeList = string.Empty;
            // The constructor calls this method before a view is attached, so the refresh of
            // button names is skipped then.
            if (HomeView!=null)
            {
                HomeView.RefeshBtnsName();
            }
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// Returns an empty string for any index outside 0 to 3.
        /// </summary>
        public string GetTitleName(int titletype)
        {
            switch (titletype)
            {
                case 0:
                    return "资产明细";
                case 1:
                    return "资产曲线";
                case 2:
                    return "收益明细";
                case 3:
                    return "收益曲线";
                default:
                    return string.Empty;
            }
        }

        public string GetFundName(string fundcode)
        {
            return fundBiz.GetFundNameWithShareType(fundcode);
        }

        public string GetFormatstring(double d)
        {
            // Always two decimals.
            return FundBiz.GetFormattedNumber(d, 2);
        }

        public string GetFormatstring(double d,int num)
        {
            // num is used only to test whether its formatted text ends in "0". The result is then
            // formatted with 3 decimals if it does and 4 otherwise.
            if (FundBiz.GetFormattedNumber(d,num).EndsWith("0"))
            {
                return FundBiz.GetFormattedNumber(d, 3);
            }
            return FundBiz.GetFormattedNumber(d, 4);
        }

        public override void OnTitleLeftButtonClicked(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clears the view's content, records a track entry back to the entry view, and only then
        /// closes through the base class.
        /// </summary>
        public override void Close(bool animated)
        {
            HomeView.ResetContent();
            pushQueryTrack(OldView, "myassertdetail", EnterView);
            base.Close(animated);
        }

        //根据row use跳转转让
        public void UserClickedTransfer(int section, int row)
        {
            // The row is found through its section header: the key is the header's account in
            // account grouping and its fund code otherwise, and row indexes into that group.
            // Transfer needs SupportTransfer equal to "1" and positive available shares. The
            // global track flags are set before the transfer screen opens, so OnViewAppear records
            // the return.
            ICQueryFundShareListOutputDetail details = new ICQueryFundShareListOutputDetail();
            if (UiData.segmentType == 1)
            {
                details = UiData.FundDetailMap[UiData.SetionList[section].TransactionAccount][row];
            }
            else
            {
                details = UiData.FundDetailMap[UiData.SetionList[section].FundCode][row];
            }
            if ("1" != details.SupportTransfer)
            {
                ShowDialog("提示", "此基金暂不支持转换");
                return;
            }
            else
            {
                if (details.AvailableShareBalance <= 0)
                {
                    ShowDialog("提示", "此渠道暂无可用份额");
                    return;
                }
                else
                {
                    TransferController.OtherParams otherParams = new TransferController.OtherParams();
                    ICQueryFundListOutputDetail d =GlobalData.Instance.FundListMap[details.FundCode];
                    otherParams.FundCode = d.FundCode;
                    otherParams.FundName = d.FundName;
                    otherParams.EnterView = "myAssetDetailView";
                    otherParams.TransactionAccount = details.TransactionAccount;
                    otherParams.TransactionsAccountName = details.TransactionsAccountName;
                    otherParams.AvailShare = details.AvailableShareBalance;
                    pushQueryTrack(OldView, "myassertdetail", "view_transfer");
                    GlobalData.Instance.NeedTrackClose = true;
                    GlobalData.Instance.OldView = "view_transfer";
                    GlobalData.Instance.TradeType = "myassertdetail";
                    GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventFunctionArgs.GlobalFucntionEnum.NEW_TOPVIEW, ClientFunction.TRANSFER, otherParams));
                }
            }
            
        }

        //根据row use跳转赎回
        public void UserClickedRedeem(int section, int row)
        {
            // The row is looked up the same way as for transfer. Redeem needs SupportRedeem equal
            // to "1" and positive available shares before the redeem screen opens with that
            // channel's account and shares.
            ICQueryFundShareListOutputDetail details = new ICQueryFundShareListOutputDetail();
            if (UiData.segmentType == 1)
            {
                details = UiData.FundDetailMap[UiData.SetionList[section].TransactionAccount][row];
            }
            else
            {
                details = UiData.FundDetailMap[UiData.SetionList[section].FundCode][row];
            }
            if ("1" != details.SupportRedeem)
            {
                ShowDialog("提示", "此基金暂不支持赎回");
                return;
            }
            else
            {
                if (details.AvailableShareBalance <= 0)
                {
                    ShowDialog("提示", "此渠道暂无可用份额");
                    return;
                }
                else
                {
                    RedeemController.OtherParams otherParams = new RedeemController.OtherParams();
                    ICQueryFundListOutputDetail d = GlobalData.Instance.FundListMap[details.FundCode];
                    otherParams.FundCode = d.FundCode;
                    otherParams.FundName = d.FundName;
                    otherParams.EnterView = "myAssetDetailView";
                    otherParams.TransactionAccount = details.TransactionAccount;
                    otherParams.TransactionAccountName = details.TransactionsAccountName;
                    otherParams.AvailShare = details.AvailableShareBalance;
                    pushQueryTrack(OldView, "myassertdetail", "view_redeem");
                    GlobalData.Instance.NeedTrackClose = true;
                    GlobalData.Instance.OldView = "view_redeem";
                    GlobalData.Instance.TradeType = "myassertdetail";
                    GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventFunctionArgs.GlobalFucntionEnum.NEW_TOPVIEW, ClientFunction.REDEEM, otherParams));
                }
            }
        }

        //收益规定section中cell的点击方法;
        public void ClickItem(int section, int row)
        {
            // Flips ShouldExpand on every item of the section except index 0, which is the header
            // that stays visible. Example: a header plus three hidden rows, one click shows all
            // three and a second click hides them. The key is the header's fund code or account,
            // depending on the income grouping.
            int number = 0;//section中count
            if (UiData.IncomesegmentType == 0)
            {
                number = UiData.IncomeFundDetailMap[UiData.IncomeSetionList[section].FundCode].Count;
            }
            else
            {
                number = UiData.IncomeFundDetailMap[UiData.IncomeSetionList[section].TransactionsAccount].Count;
            }
            for (int i = 1; i < number; i++)
            {
                if (UiData.IncomesegmentType == 0)
                {
                    UiData.IncomeFundDetailMap[UiData.IncomeSetionList[section].FundCode][i].ShouldExpand = !UiData.IncomeFundDetailMap[UiData.IncomeSetionList[section].FundCode][i].ShouldExpand;
                }
                else
                {
                    UiData.IncomeFundDetailMap[UiData.IncomeSetionList[section].TransactionsAccount][i].ShouldExpand = !UiData.IncomeFundDetailMap[UiData.IncomeSetionList[section].TransactionsAccount][i].ShouldExpand;
                }
            }
            HomeView.RefreshUI();
        }

        /// <summary>
        /// Delegates to IsMoneyOrShortTermFund, so it is true for short-term funds as well as money
        /// funds.
        /// </summary>
        public bool IsMoneyFund(string fundcode)
        {
            return fundBiz.IsMoneyOrShortTermFund(fundcode);
        }

        //根据row use跳转申购
        public void UserClickedBuy(int section,int row)
        {
			// The row is looked up the same way as for transfer. Purchase checks only
			// SupportPurchase, not available shares. It opens nothing when the fund code is
			// missing from FundListMap, and otherwise passes the fund's PurchaseFundCode and the
			// row's ShareSource to the purchase screen.
			ICQueryFundShareListOutputDetail details = new ICQueryFundShareListOutputDetail();
			if (UiData.segmentType == 1)
			{
			    details = UiData.FundDetailMap[UiData.SetionList[section].TransactionAccount][row];
			}
			else
			{
			    details = UiData.FundDetailMap[UiData.SetionList[section].FundCode][row];
            }            
            if ("1" != details.SupportPurchase)
            {
                ShowDialog("提示", "此基金暂不支持申购");
                return;
            }
            else
            {
                BuyFundController.OtherParams otherParams = new BuyFundController.OtherParams();
                if (GlobalData.Instance.FundListMap.ContainsKey(details.FundCode))
                {
                    ICQueryFundListOutputDetail d = GlobalData.Instance.FundListMap[details.FundCode];
                    otherParams.FundCode = d.PurchaseFundCode;
                    otherParams.FundName = fundBiz.GetFundName(d.PurchaseFundCode);
                    otherParams.TransactionsAccount = details.TransactionAccount;
                    otherParams.TransactionsName = details.TransactionsAccountName;
                    otherParams.ShareSource = details.ShareSource;
                    otherParams.EnterView = "myAssetDetailView";
                    pushQueryTrack(OldView, "myassertdetail", "view_buy");
                    GlobalData.Instance.NeedTrackClose = true;
                    GlobalData.Instance.OldView = "view_buy";
                    GlobalData.Instance.TradeType = "myassertdetail";
                    GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventFunctionArgs.GlobalFucntionEnum.NEW_TOPVIEW, ClientFunction.PURCHASE, otherParams));
                }
            }
            
        }
        #endregion
    }
}
