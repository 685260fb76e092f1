/*
 * Drives a fund detail screen with four views picked by Type: a chart of net values or returns,
 * product text, a manager page, and asset and industry distributions. setOtherParams takes the
 * fund code and name, Start clears cached outputs and classifies the fund through the shared
 * GlobalData maps, and InitData sends the queries for the current view as one MultiCommand run
 * asynchronously. InitDataCallBack copies each command's output into controller fields or UiData,
 * then PrepareUiData turns them into the lists the view reads and asks the view to refresh. If the
 * output it needs is still missing, PrepareUiData calls InitData again, and the hasinit flag makes
 * the first such call right after a callback return without querying. Period and segment changes
 * go through CheckNetValue and SwithDateCallBack, and the chart is revealed step by step by a
 * timer that moves CurrentItemNO toward TotalItemNO.
 */
using System;
using System.Collections.Generic;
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
    /// Reads and writes shared state in GlobalData.Instance: the followed-fund set, the fund list
    /// map and the two maps that decide the fund type.
    /// </summary>
    public class FundDetailController : BaseChildController<IFundDetailView>
    {
        /// <summary>
        /// Set only by setOtherParams from the fund name; Title returns it and PrepareUiData uses
        /// it as the heading row of the investment list, so it is null until parameters arrive.
        /// </summary>
        private string title;

        /// <summary>
        /// Created only in InitTimer, so StartAnimation throws a NullReferenceException if
        /// InitTimer has not run first.
        /// </summary>
        private Timer startTimer;

        /// <summary>
        /// Gates each animation tick; set true by InitTimer and StartAnimation and false once
        /// CurrentItemNO reaches TotalItemNO.
        /// </summary>
        public bool running = true;

        /// <summary>
        /// Set true by InitDataCallBack just before PrepareUiData. If PrepareUiData then calls
        /// InitData because data is still missing, InitData clears the flag and returns without a
        /// new request. A second InitData call after that does query.
        /// </summary>
        private bool hasinit = false;

        public FundDetailController()
        {
            UiData = new UIData();
        }

        public ICQueryFundManagePageOutput FundManagePageOutput { get; set; }

        public OtherParams MyOtherParams { get; set; }

        public UIData UiData { get; private set; }

        /// <summary>
        /// Nulled by Start and filled by the callbacks; PrepareUiData treats a null net value
        /// output in view 0 as not loaded yet and calls InitData.
        /// </summary>
        public ICQueryFundHisNetValueOutput QueryFundHisNetValueOutput { get; set; }

        public ICQueryFundPerformanceListOutput QueryFundPerformanceListOutput { get; set; }

        /// <summary>
        /// These two outputs are both needed by view 3; if either is null, PrepareUiData calls
        /// InitData instead of building the list.
        /// </summary>
        public ICQueryFundCombineInvestmentAssetsListOutput assetsListOutput { get; set; }

        public ICQueryFundCombineInvestmentStockListOutput stockListOutput { get; set; }

        public string FundCode { get; private set; }

        public string FundName { get; private set; }

        public string CurrentNetValue { get; set; }

        public bool IsFocus { get; set; }

        public bool HasLogin { get; set; }

        /// <summary>
        /// FundBuy goes ahead only when this is exactly the string "1"; any other value, including
        /// null, makes it return at once.
        /// </summary>
        public string SupportPurchase { get; private set; }

        /// <summary>
        /// Selects the view that InitData queries and PrepareUiData builds (0 to 3); Reset puts it
        /// back to 0 and SwithTitle changes it.
        /// </summary>
        public int Type { get; set; }

        public override string Title
        {
            get
            {
                return this.title;
            }
        }

        public override string FuncCode
        {
            get
            {
                return "4";
            }
        }

        /// <summary>
        /// Restarts the chart reveal from the first point; TotalItemNO must already be set by
        /// PrepareUiData, and startTimer must exist.
        /// </summary>
        public void StartAnimation()
        {
            this.HomeView.InitLineChart();
            this.running = true;
            this.UiData.CurrentItemNO = 1;
            startTimer.Start();
        }

        /// <summary>
        /// Drops every cached output so data from the previously shown fund cannot leak into this
        /// one. FundType is worked out from FundCode here, so setOtherParams must have run first.
        /// hasinit is cleared so the next InitData really queries.
        /// </summary>
        public override void Start(bool animated)
        {
            this.UiData.Clear();
            this.QueryFundHisNetValueOutput = null;
            this.QueryFundPerformanceListOutput = null;
            this.assetsListOutput = null;
            this.stockListOutput = null;
            this.UiData.ManagerPage = null;
            this.UiData.ProductInfo = null;
            this.HomeView.InitPage();
            this.UiData.FundType = this.GetFundType(this.FundCode);
            this.hasinit = false;
            base.Start(animated);
        }

        /// <summary>
        /// Values are copied only when the argument is an OtherParams, but the login flag is
        /// refreshed on every call. IsFocus mirrors whether the code is in the shared follow set at
        /// this moment.
        /// </summary>
        public override void setOtherParams(object otheParams)
        {
            if (otheParams is OtherParams)
            {
                this.MyOtherParams = (OtherParams)otheParams;
                this.title = MyOtherParams.FundName;
                this.FundName = MyOtherParams.FundName;
                this.FundCode = MyOtherParams.FundCode;
                this.SupportPurchase = MyOtherParams.SupportPurchase;
                this.CurrentNetValue = MyOtherParams.NetValue;
                if (GlobalData.Instance.FollowFundSet.Contains(this.FundCode))
                {
                    this.IsFocus = true;
                }
                else
                {
                    this.IsFocus = false;
                }
            }

            if (!GlobalData.Instance.HasLogin)
            {
                this.HasLogin = false;
            }
            else
            {
                this.HasLogin = true;
            }
        }

        /// <summary>
        /// Opens the purchase function through a global event. The code bought is the list entry's
        /// PurchaseFundCode, which can differ from fundCode. If fundCode is not in FundListMap,
        /// nothing happens.
        /// </summary>
        public void FundBuy(string fundCode)
        {
            if (this.SupportPurchase != "1")
            {
                return;
            }

            BuyFundController.OtherParams param = new BuyFundController.OtherParams();            
            if (GlobalData.Instance.FundListMap.ContainsKey(fundCode))
            {
                ICQueryFundListOutputDetail listOutputDetail = GlobalData.Instance.FundListMap[fundCode];               
                param.FundCode = listOutputDetail.PurchaseFundCode;
                param.FundName = fundBiz.GetFundName(listOutputDetail.PurchaseFundCode);
                param.EnterView = "fundDetailView";
                base.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION, ClientFunction.PURCHASE, param));
            }
        }

        /// <summary>
        /// Flips membership of fundCode in the shared follow set and returns the new state: true
        /// when the fund is now followed. The shared set is updated before fundBiz.FollowFund is
        /// told, and IsFocus follows the result.
        /// </summary>
        public bool ToggleFollowFund(string fundCode)
        {
            bool result = false;
            if (GlobalData.Instance.FollowFundSet.Contains(fundCode))
            {
                GlobalData.Instance.FollowFundSet.Remove(fundCode);
            }
            else
            {
                GlobalData.Instance.FollowFundSet.Add(fundCode);
                result = true;
            }

            fundBiz.FollowFund(fundCode, result);
            this.IsFocus = result;
            return result;
        }

        /// <summary>
        /// Builds a repeating timer that ticks every 25 ms, or every 10 ms when UiData.Version is
        /// 6. System.Timers.Timer raises Elapsed on a pool thread, so each tick is posted to the
        /// main thread before animation runs.
        /// </summary>
        public void InitTimer()
        {
            this.running = true;

            startTimer = new Timer();
            startTimer.AutoReset = true;
            startTimer.Interval = 25;

            if (this.UiData.Version == 6 )
            {
                startTimer.Interval = 10;
            }

            startTimer.Elapsed += (sender1, e1) =>
                                  this.HomeView.RunInMainThread(
                                      () => animation());
        }


        /// <summary>
        /// Each tick shows more points of the chart, moving CurrentItemNO toward TotalItemNO. The
        /// clamp and the equality test stop the timer at the end, even when TotalItemNO is 0:
        /// StartAnimation sets the count to 1, which is clamped to 0 and stops at once.
        /// </summary>
        private void animation()
        {
            if (this.running)
            {
                if (this.UiData.CurrentItemNO < this.UiData.TotalItemNO)
                {
                   
                    // The step is about a fortieth of the points, at least 1. For example, with
                    // 250 points the step is 6, so going from 1 takes 42 ticks, about a second at
                    // 25 ms. With 30 points the step is 1.
                    int i =  this.UiData.TotalItemNO / 40;
                    if (i < 1)
                    {
                        i = 1;
                    }
                    this.UiData.CurrentItemNO = this.UiData.CurrentItemNO + i;
                }

                // Stepping can overshoot. For example, 1 plus 6 times 42 gives 253 for 250 points,
                // so the count is pulled back to the total before the stop test.
                if (this.UiData.CurrentItemNO > this.UiData.TotalItemNO)
                {
                    this.UiData.CurrentItemNO = this.UiData.TotalItemNO;
                }

                if (this.UiData.CurrentItemNO == this.UiData.TotalItemNO)
                {
                    this.running = false;
                    this.startTimer.Stop();
                }

                this.HomeView.RereshLichart();
            }
        }

        /// <summary>
        /// Brings segment, period and view back to their first choices before the base reset runs.
        /// </summary>
        public override void Reset()
        {
            this.UiData.SegmentType = 0;
            this.UiData.CurrentTimeItem = 0;
            this.Type = 0;
            base.Reset();
        }

        public override void OnViewAppear(IBaseView view)
        {
            base.OnViewAppear(view);
        }

        /// <summary>
        /// Selecting the view already shown does nothing. Otherwise hasinit is cleared so that, if
        /// PrepareUiData finds the new view's data missing, its InitData call sends a real query.
        /// Data cached from earlier is shown without a request.
        /// </summary>
        public void SwithTitle(int type)
        {
            if (this.Type == type)
            {
                return;
            }

            this.Type = type;
            UiData.IsFirstInit = true;
            this.hasinit = false;
            this.HomeView.ChangeBtnBackground();
            this.PrepareUiData();
        }

        /// <summary>
        /// A segment change sets IsSwicthData false, so CheckNetValue asks only for the output that
        /// segment draws.
        /// </summary>
        public void SwithSegment(int selectedSegment)
        {
            this.UiData.SegmentType = selectedSegment;
            UiData.IsSwicthData = false;
            CheckNetValue();
        }

        /// <summary>
        /// A period change sets IsSwicthData true, which for ordinary funds in segment 0 refetches
        /// both outputs over the new range.
        /// </summary>
        public void SwithDate(int index)
        {
            this.UiData.CurrentTimeItem = index;
            UiData.IsSwicthData = true;
            CheckNetValue();
        }

        /// <summary>
        /// Queries chart data for the chosen period and segment. IsFirstInit is set false here, so
        /// PrepareUiData later calls RereshIncome rather than RefreshUI.
        /// </summary>
        public void CheckNetValue()
        {           
            this.UiData.IsFirstInit = false;
            MultiCommand multiCommand = new MultiCommand();
            DateTime end = DateTime.Now;
            DateTime start = end.AddMonths(-3);
            // The end is always now. Items 0 to 2 go back one month, three months and one year;
            // item 3 uses DateTime.MinValue to take everything. Any other index keeps the
            // three-month default set above.
            switch (this.UiData.CurrentTimeItem)
            {
                case 0:
                    start = end.AddMonths(-1);
                    break;
                case 1:
                    start = end.AddMonths(-3);
                    break;
                case 2:
                    start = end.AddYears(-1);
                    break;
                case 3:
                    start = DateTime.MinValue;
                    break;
                default:
                    break;
            }         

            // For ordinary funds (type 0), segment 0 draws the net value series, while the price
            // cells and income still come from the performance output. A period change therefore
            // fetches both. Money and short-term funds only use net values.
            switch (this.UiData.FundType)
            {
                case 0:
                    if (UiData.IsSwicthData)
                    {
                        if (this.UiData.SegmentType == 0)
                        {
                            // The fixed code string passed with each performance query is the same
                            // in every call in this class.
                            ICQueryFundHisNetValueCommand queryFundHisNetValueCommand = fundBiz.GetQueryFundHisNetValueCommand(this, null, "0", FundCode, start, end, "0", 0, int.MaxValue);
                            multiCommand.CommandList.Add(queryFundHisNetValueCommand);


                            ICQueryFundPerformanceListCommand queryFundPerformanceListCommand = fundBiz.GetQueryFundPerformanceListCommand(this, null, FundCode, "000001", start, end);
                            multiCommand.CommandList.Add(queryFundPerformanceListCommand);
                        }
                        else
                        {                            
                            ICQueryFundPerformanceListCommand queryFundPerformanceListCommand = fundBiz.GetQueryFundPerformanceListCommand(this, null, FundCode, "000001", start, end);
                            multiCommand.CommandList.Add(queryFundPerformanceListCommand);
                        }
                    }
                    else
                    {
                        if (this.UiData.SegmentType == 0)
                        {
                            ICQueryFundHisNetValueCommand queryFundHisNetValueCommand = fundBiz.GetQueryFundHisNetValueCommand(this, null, "0", FundCode, start, end, "0", 0, int.MaxValue);
                            multiCommand.CommandList.Add(queryFundHisNetValueCommand);
                        }
                        else
                        {
                            ICQueryFundPerformanceListCommand queryFundPerformanceListCommand = fundBiz.GetQueryFundPerformanceListCommand(this, null, FundCode, "000001", start, end);
                            multiCommand.CommandList.Add(queryFundPerformanceListCommand);
                        }
                    }

                    break;
                case 1:
                    ICQueryFundHisNetValueCommand queryFundHisNetValueCommand1 = fundBiz.GetQueryFundHisNetValueCommand(this, null, "0", FundCode, start, end, "0", 0, int.MaxValue);
                    multiCommand.CommandList.Add(queryFundHisNetValueCommand1);
                    break;
                case 2:
                    ICQueryFundHisNetValueCommand queryDFundHisNetValueCommand1 = fundBiz.GetQueryFundHisNetValueCommand(this, null, "0", FundCode, start, end, "0", 0, int.MaxValue);
                    multiCommand.CommandList.Add(queryDFundHisNetValueCommand1);
                    break;
                default:
                    break;
            }

            // SwithDateCallBack handles the result, not InitDataCallBack, so hasinit is left as it
            // was.
            multiCommand.Receiver = this;
            multiCommand.CallBack = SwithDateCallBack;
            BZCommandExecute.getInstance().AsynExecute(multiCommand);
        }

        /// <summary>
        /// Copies only the outputs this batch carried; any output not requested keeps its earlier
        /// value. PrepareUiData then rebuilds view 0 from both outputs.
        /// </summary>
        private void SwithDateCallBack(BaseCommand command)
        {


            MultiCommand multiCommand = (MultiCommand)command;
            foreach (var item in multiCommand.CommandList)
            {
                if (item is ICQueryFundHisNetValueCommand)
                {
                    ICQueryFundHisNetValueCommand icQueryFundHisNetValueCommand = (ICQueryFundHisNetValueCommand)item;
                    QueryFundHisNetValueOutput = icQueryFundHisNetValueCommand.Output;
                }

                if (item is ICQueryFundPerformanceListCommand)
                {
                    ICQueryFundPerformanceListCommand queryFundPerformanceListCommand = (ICQueryFundPerformanceListCommand)item;
                    QueryFundPerformanceListOutput = queryFundPerformanceListCommand.Output;
                }
            }

            PrepareUiData();
        }

        /// <summary>
        /// The base InitData runs first on every call, even when the hasinit check then returns
        /// without querying.
        /// </summary>
        protected override void InitData()
        {
            base.InitData();
            if (hasinit == true)
            {
                this.hasinit = false;               
                return;
            }
            this.UiData.IsFirstInit = true;
            MultiCommand multiCommand = new MultiCommand();           

            // One batch per view. View 0 always asks for one month of net values, plus performance
            // for ordinary funds. View 1 asks for fund info, view 2 for the manager page, and view
            // 3 for both distribution lists.
            switch (this.Type)
            {
                case 0:
                    DateTime end = DateTime.Now;
                    DateTime start = end.AddMonths(-1);


                    ICQueryFundHisNetValueCommand queryFundHisNetValueCommand = fundBiz.GetQueryFundHisNetValueCommand(this, null, "0", FundCode, start, end, "0", 0, int.MaxValue);
                    multiCommand.CommandList.Add(queryFundHisNetValueCommand);

                    if (UiData.FundType == 0)
                    {
                        ICQueryFundPerformanceListCommand queryFundPerformanceListCommand = fundBiz.GetQueryFundPerformanceListCommand(this, null, FundCode, "000001", start, end);
                        multiCommand.CommandList.Add(queryFundPerformanceListCommand);
                    }
                    break;
                case 1:
                    ICQueryFundInfoCommand queryFundInfoCommand = fundBiz.GetQueryFundInfoCommand(this, null, FundCode);
                    multiCommand.CommandList.Add(queryFundInfoCommand);
                    break;
                case 2:
                    ICQueryFundManagePageInput input = new ICQueryFundManagePageInput();
                    input.FundCode = FundCode;
                    ICQueryFundManagePageCommand queryFundManagePageCommand = fundBiz.GetQueryFundManagePageCommand(this, null, input);
                    multiCommand.CommandList.Add(queryFundManagePageCommand);
                    break;
                case 3:
                    ICQueryFundCombineInvestmentAssetsListCommand assetsListBiz = fundBiz.GetQueryFundCombineInvestmentAssetsListCommand(this, null, FundCode);
                    multiCommand.CommandList.Add(assetsListBiz);
                    ICQueryFundCombineInvestmentStockListCommand stockListBiz = fundBiz.GetQueryFundCombineInvestmentStockListCommand(this, null, FundCode);
                    multiCommand.CommandList.Add(stockListBiz);
                    break;
                default:
                    break;
            }

            multiCommand.Receiver = this;
            multiCommand.CallBack = this.InitDataCallBack;
            BZCommandExecute.getInstance().AsynExecute(multiCommand);

        }

        /// <summary>
        /// Batches that fail the base CheckCommand are dropped before any output is copied.
        /// </summary>
        private void InitDataCallBack(BaseCommand command)
        {
            if (!this.CheckCommand(command))
            {
                return;
            }

            MultiCommand multiCommand = (MultiCommand)command;
            foreach (var item in multiCommand.CommandList)
            {

                if (item is ICQueryFundManagePageCommand)
                {

                    ICQueryFundManagePageCommand icQueryFundManagePageCommand = (ICQueryFundManagePageCommand)item;
                    // ManagerPage is only overwritten when content came back. With a null
                    // PageContent it stays null after Start, so view 2 falls back to InitData.
                    if (icQueryFundManagePageCommand.Output.PageContent != null)
                    {
                        UiData.ManagerPage = icQueryFundManagePageCommand.Output.PageContent;
                    }
                }
                else if (item is ICQueryFundInfoCommand)
                {
                    ICQueryFundInfoCommand queryFundInfoCommand = (ICQueryFundInfoCommand)item;
                    UiData.ProductInfo = queryFundInfoCommand.Output;
                }
                else if (item is ICQueryFundHisNetValueCommand)
                {
                    ICQueryFundHisNetValueCommand icQueryFundHisNetValueCommand = (ICQueryFundHisNetValueCommand)item;
                    QueryFundHisNetValueOutput = icQueryFundHisNetValueCommand.Output;
                }
                else if (item is ICQueryFundPerformanceListCommand)
                {
                    ICQueryFundPerformanceListCommand queryFundPerformanceListCommand = (ICQueryFundPerformanceListCommand)item;
                    QueryFundPerformanceListOutput = queryFundPerformanceListCommand.Output;
                }
                else if (item is ICQueryFundCombineInvestmentAssetsListCommand)
                {
                    ICQueryFundCombineInvestmentAssetsListCommand queryFundPerformanceListCommand = (ICQueryFundCombineInvestmentAssetsListCommand)item;
                    assetsListOutput = queryFundPerformanceListCommand.Output;
                }
                else if (item is ICQueryFundCombineInvestmentStockListCommand)
                {
                    ICQueryFundCombineInvestmentStockListCommand queryFundPerformanceListCommand = (ICQueryFundCombineInvestmentStockListCommand)item;
                    stockListOutput = queryFundPerformanceListCommand.Output;
                }
            }
            // Set before PrepareUiData so that its own fallback call to InitData returns instead
            // of sending the same request straight away.
            hasinit = true;
            PrepareUiData();
        }

        /// <summary>
        /// Rebuilds UiData for the current view from the cached outputs and asks the view to
        /// redraw. Each branch first checks that its data is loaded and otherwise calls InitData.
        /// </summary>
        private void PrepareUiData()
        {
            switch (this.Type)
            {
                case 0:
                    // The three lists are cleared before the null check, so a missing output
                    // leaves the chart empty rather than showing stale points.
                    this.UiData.ProgressList.Clear();
                    this.UiData.PriceList.Clear();
                    this.UiData.PriceCellList.Clear();
                    if (this.QueryFundHisNetValueOutput == null)
                    {                        
                        InitData();
                        return;
                    }
                    UiData.color = new ChartColor(Color.FromRgb(136, 136, 136), Color.FromRgb(44, 166, 224), Color.FromRgb(0xe5, 0x00, 0x12));
                    // The four period labels match CheckNetValue's CurrentTimeItem values 0 to 3
                    // in order: one month, three months, one year and since inception.
                    this.UiData.ProgressList.Add("一月");
                    this.UiData.ProgressList.Add("三个月");
                    this.UiData.ProgressList.Add("一年");
                    this.UiData.ProgressList.Add("成立以来");
                    if (this.UiData.FundType == 0)
                    {

                        if (this.UiData.SegmentType == 0)
                        {
                            foreach (ICQueryFundHisNetValueOutputDetail item in this.QueryFundHisNetValueOutput.Detail)
                            {
                                TimeValue t = new TimeValue();
                                t.Time = item.PriceDate.ToString("yyyy-MM-dd");
                                t.Value = item.NetValue;
                                this.UiData.PriceList.Add(t);
                            }
                            this.UiData.LineChartType = 0;
                        }
                        else
                        {
                            // Segment 1 for ordinary funds charts return rates. This branch, and
                            // the price cells below, also expect QueryFundPerformanceListOutput to
                            // be loaded, which the null check above does not cover.
                            foreach (ICQueryFundPerformanceListOutputDetail item in this.QueryFundPerformanceListOutput.Detail)
                            {
                                TimeValue t = new TimeValue();
                                t.Time = item.PriceDate.ToString("yyyy-MM-dd");
                                // A rate such as "12.5%" becomes 12.5. A value without a trailing
                                // percent sign leaves Value at its default of 0, and double.Parse
                                // uses the current culture and throws on text that is not a
                                // number.
                                if (item.FundReturnRate.EndsWith("%"))
                                {
                                    string s = item.FundReturnRate.Replace("%", string.Empty);
                                    t.Value = double.Parse(s);
                                }

                                this.UiData.PriceList.Add(t);
                            }

                            this.UiData.LineChartType = 1;
                        }


                        this.UiData.PriceCellList.Add(new FundDetailPriceItem("对比指数", "期间回报"));

                        // The first stock entry fills the row under the header; with none, an
                        // empty row keeps the cell list at two rows.
                        if (this.QueryFundPerformanceListOutput.StockEndPerformanceDetail.Count != 0)
                        {
                            this.UiData.PriceCellList.Add(new FundDetailPriceItem(this.QueryFundPerformanceListOutput.StockEndPerformanceDetail[0].StockName, this.QueryFundPerformanceListOutput.StockEndPerformanceDetail[0].StockReturnRate + "%"));
                        }
                        else
                        {
                            this.UiData.PriceCellList.Add(new FundDetailPriceItem(string.Empty, string.Empty));
                        }

                        if (this.QueryFundPerformanceListOutput.FundEndPerformanceDetail.Count != 0)
                        {
                            // The chart value is the newest net value, meaning the last detail,
                            // shown to 4 decimals. With no details, the value passed in through
                            // OtherParams is used instead.
                            this.UiData.NetValue = this.QueryFundHisNetValueOutput.Detail.Count != 0 ? FundBiz.GetFormattedNumber(this.QueryFundHisNetValueOutput.Detail[this.QueryFundHisNetValueOutput.Detail.Count - 1].NetValue, 4) : this.CurrentNetValue;

                            this.UiData.Income = this.QueryFundPerformanceListOutput.FundEndPerformanceDetail[0].FundReturnRate;
                        }
                        else
                        {
                            this.UiData.NetValue = this.CurrentNetValue;
                            this.UiData.Income = string.Empty;
                        }
                    }
                    else if (this.UiData.FundType == 1)
                    {
                        // Money funds get two empty cells so the cell list has two rows, as in the
                        // other fund types.
                        this.UiData.PriceCellList.Add(new FundDetailPriceItem(string.Empty, string.Empty));
                        this.UiData.PriceCellList.Add(new FundDetailPriceItem(string.Empty, string.Empty));

                        if (this.UiData.SegmentType == 0)
                        {
                            foreach (ICQueryFundHisNetValueOutputDetail item in this.QueryFundHisNetValueOutput.Detail)
                            {
                                TimeValue t = new TimeValue();
                                t.Time = item.PriceDate.ToString("yyyy-MM-dd");
                                t.Value = item.TotalNetValue;
                                this.UiData.PriceList.Add(t);
                            }

                            this.UiData.LineChartType = 2;
                        }
                        else
                        {
                            foreach (ICQueryFundHisNetValueOutputDetail item in this.QueryFundHisNetValueOutput.Detail)
                            {
                                TimeValue t = new TimeValue();
                                t.Time = item.PriceDate.ToString("yyyy-MM-dd");
                                t.Value = item.NetValue;
                                this.UiData.PriceList.Add(t);
                            }
                            this.UiData.LineChartType = 0;
                        }

                        if (this.QueryFundHisNetValueOutput.Detail.Count != 0)
                        {
                            // PriceList.Count - 1 is the last detail index here, because PriceList
                            // was cleared above and one point was added per detail.
                            this.UiData.NetValue = FundBiz.GetFormattedNumber(this.QueryFundHisNetValueOutput.Detail[this.UiData.PriceList.Count - 1].TotalNetValue, 3, true);
                            this.UiData.Income = FundBiz.GetFormattedNumber(this.QueryFundHisNetValueOutput.Detail[this.UiData.PriceList.Count - 1].NetValue, 4);
                        }
                        else
                        {
                            this.UiData.NetValue = this.CurrentNetValue;
                            this.UiData.Income = string.Empty;
                        }
                    }
                    else if (this.UiData.FundType == 2)
                    {
                        // The indexer throws if the code is absent. GetFundType only returns 2
                        // when the code was in this map when Start ran.
                        ICQuarelioQueryFundListInfoOutputShortTermFinancialFundNetValueDetail detail = GlobalData.Instance.SolteTorShortTermFinancialMap[this.FundCode];

                        if (this.UiData.SegmentType == 0)
                        {
                            foreach (ICQueryFundHisNetValueOutputDetail item in this.QueryFundHisNetValueOutput.Detail)
                            {
                                TimeValue t = new TimeValue();
                                t.Time = item.PriceDate.ToString("yyyy-MM-dd");
                                t.Value = item.NetValue;
                                this.UiData.PriceList.Add(t);
                            }

                            this.UiData.LineChartType = 0;
                        }
                        else
                        {
                            // Segment 1 for short-term funds adds no chart points, so TotalItemNO
                            // becomes 0 and the animation stops on its first tick.
                            this.UiData.ValueDate = detail.PriceDate;
                            this.UiData.Lastincome = detail.PrevIncomeRatePerYear;
                        }

                        if (this.QueryFundHisNetValueOutput.Detail.Count != 0)
                        {

                            this.UiData.NetValue = detail.PrevIncomeRatePerYear;

                            this.UiData.Income = detail.IncomeSumPerWan;
                        }
                        else
                        {
                            this.UiData.NetValue = this.CurrentNetValue;
                            this.UiData.Income = string.Empty;
                        }

                        this.UiData.PriceCellList.Add(new FundDetailPriceItem("申购开放日", "赎回开放日"));
                        this.UiData.PriceCellList.Add(new FundDetailPriceItem(detail.OpenPurchaseDate, detail.OpenRedeemDate));

                    }
                    // Sets the end point of the reveal; the animation walks CurrentItemNO up to
                    // this count.
                    this.UiData.TotalItemNO = this.UiData.PriceList.Count;
                    // IsFirstInit is true after InitData or SwithTitle and false after
                    // CheckNetValue, so only the first load redraws the whole page.
                    if (UiData.IsFirstInit)
                    {
                        HomeView.RefreshUI();
                        this.StartAnimation();
                    }
                    else
                    {
                        HomeView.RereshIncome();
                        this.StartAnimation();
                    }

                    break;
                case 1:
                    this.UiData.ProductCellList.Clear();
                    // Without product text, InitData is called. Because the fee row is optional,
                    // the list holds one or two rows.
                    if (this.UiData.ProductInfo != null && this.UiData.ProductInfo.Pub6 != null)
                    {
                        // The strategy HTML has this one background declaration replaced before it
                        // is handed to the web view.
                        this.UiData.ProductInfo.Pub6 = this.UiData.ProductInfo.Pub6.Replace("background:#efefef", "background:#ffffff");

                        this.UiData.ProductCellList.Add(new ProductItem("投资策略", this.UiData.ProductInfo.Pub6));

                        if (UiData.ProductInfo.FeeDesc != null && UiData.ProductInfo.FeeDesc != string.Empty)
                        {
                            this.UiData.ProductCellList.Add(new ProductItem("费率", this.UiData.ProductInfo.FeeDesc));
                        }

                        this.HomeView.InitProductWebView();
                    }
                    else
                    {
                        InitData();
                    }

                    break;
                case 2:
                    // ManagerPage starts as an empty string in the UIData constructor but is set
                    // to null by Start, so the null test only means not loaded after Start.
                    if (this.UiData.ManagerPage == null)
                    {
                        InitData();
                        return;
                    }
                    else
                    {
                        HomeView.InitManagerWebView();
                    }
                    break;
                case 3:
                    this.UiData.InvestCellList.Clear();
                    // UiData.Clear also empties the chart, price, progress and product lists, not
                    // just the investment list.
                    this.UiData.Clear();
                    if (this.assetsListOutput == null)
                    {
                        InitData();
                        return;
                    }
                    if (this.stockListOutput == null)
                    {
                        InitData();
                        return;
                    }
                    this.UiData.InvestCellList = new List<FundDetailInvesetItem>();

                    List<TimeValue> assertData = this.GetAssertData();
                    List<TimeValue> stockData = this.GetStockData();

                    this.UiData.InvestCellList.Add(new FundDetailInvesetItem(this.title, false));

                    // GetAssertData returns either exactly three entries or none, so indexes 0 to
                    // 2 are valid here. The total comes from the amount of the last asset detail,
                    // the one GetAssertData leaves out of the ranking.
                    if (assertData.Count != 0)
                    {
                        string endDate;
                        if (string.IsNullOrEmpty(assetsListOutput.EndDate))
                        {
                            endDate = string.Empty;
                        }
                        else
                        {
                            endDate = assetsListOutput.EndDate;
                        }
                        this.UiData.InvestCellList.Add(new FundDetailInvesetItem("资产分布", GetTotalAssert(assetsListOutput.Detail[assetsListOutput.Detail.Count - 1].Amount), endDate,assertData[0].Time, (float)assertData[0].Value, assertData[1].Time, (float)assertData[1].Value, assertData[2].Time, (float)assertData[2].Value));
                    }
                    // GetStockData returns either exactly four entries or none, so indexes 0 to 3
                    // are valid.
                    if (stockData.Count != 0)
                    {
                        this.UiData.InvestCellList.Add(new FundDetailInvesetItem("行业分布", "表示投资在各个行业的百分比",string.Empty, stockData[0].Time, (float)stockData[0].Value, stockData[1].Time, (float)stockData[1].Value, stockData[2].Time, (float)stockData[2].Value, stockData[3].Time, (float)stockData[3].Value));
                    }

                    HomeView.RefreshUI();
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// 计算总金额的数据
        /// </summary>
        /// <param name="assert"></param>
        /// <returns></returns>
        public string GetTotalAssert(double assert)
        {
            // Divides by 100,000,000 and rounds to 2 decimals; for example, 1234567890 gives
            // "12.35" followed by the suffix. Math.Round uses banker's rounding, and the number is
            // formatted in the current culture.
            assert = assert / 100000000;
            assert = Math.Round(assert, 2);
            return assert + "亿(总额)";
        }

        /// <summary>
        /// 取出资产分布值前二的数据
        /// </summary>
        /// <returns>返回前二加第三个其他的的列表</returns>
        public List<TimeValue> GetAssertData()
        {
            List<TimeValue> result = new List<TimeValue>();

            // An empty detail list gives an empty result, and the caller then skips the asset row.
            if (assetsListOutput.Detail.Count == 0)
            {
                return result;
            }

            List<TimeValue> finalResult = new List<TimeValue>();
            foreach (ICQueryFundCombineInvestmentAssetsListOutputDetail detail in assetsListOutput.Detail)
            {
                TimeValue tv = new TimeValue();
                tv.Time = detail.Project;
                // Percent is divided by 100; for example, 50 becomes 0.5.
                tv.Value = detail.Percent / 100;
                result.Add(tv);
            }
            // The last detail is left out of the ranking and out of the remainder sum.
            result.RemoveAt(result.Count - 1);

            // Picks the largest value twice, removing each pick. The strict comparison keeps the
            // first of equal values, and zero or negative values are never picked. Example: values
            // 0.5, 0.3, 0.15 and 0.05 give 0.5 and 0.3, and the remainder below is 0.2.
            for (int j = 0; j < 2; j++)
            {
                double result1 = 0;
                int index = 0;
                for (int i = 0; i < result.Count; i++)
                {
                    if (result[i].Value > result1)
                    {
                        result1 = result[i].Value;
                        index = i;
                    }
                }
                // Fewer than two positive values makes the whole result empty, never a partial
                // list, which keeps the caller's fixed indexing valid.
                if (result1 == 0)
                {
                    return new List<TimeValue>();
                }
                finalResult.Add(result[index]);
                result.RemoveAt(index);
            }

            // Everything not picked, including any negative values, is summed into the last entry.
            double otherPer = 0;
            foreach (TimeValue tv in result)
            {
                otherPer = otherPer + tv.Value;
            }

            TimeValue tv1 = new TimeValue();
            tv1.Time = "其他";
            tv1.Value = otherPer;
            finalResult.Add(tv1);
            return finalResult;
        }

        /// <summary>
        /// 取出行业分布前三的数据，然后加上其他
        /// </summary>
        /// <returns></returns>
        public List<TimeValue> GetStockData()
        {
            // Same method as GetAssertData, but it ranks industries and keeps three instead of
            // two, so a full result has four entries.
            List<TimeValue> result = new List<TimeValue>();

            if (stockListOutput.Detail.Count == 0)
            {
                return result;
            }

            List<TimeValue> finalResult = new List<TimeValue>();
            foreach (ICQueryFundCombineInvestmentStockListOutputDetail detail in stockListOutput.Detail)
            {
                TimeValue tv = new TimeValue();
                tv.Time = detail.IndustryCategory;
                tv.Value = detail.Percent / 100;
                result.Add(tv);
            }
            // The last industry detail is left out of the ranking and out of the remainder sum.
            result.RemoveAt(result.Count - 1);

            for (int j = 0; j < 3; j++)
            {
                double result1 = 0;
                int index = 0;
                for (int i = 0; i < result.Count; i++)
                {
                    if (result[i].Value > result1)
                    {
                        result1 = result[i].Value;
                        index = i;
                    }
                }
                // Fewer than three positive values makes the result empty, so the caller skips the
                // industry row.
                if (result1 == 0)
                {
                    return new List<TimeValue>();
                }
                finalResult.Add(result[index]);
                result.RemoveAt(index);
            }

            double otherPer = 0;
            foreach (TimeValue tv in result)
            {
                otherPer = otherPer + tv.Value;
            }

            TimeValue tv1 = new TimeValue();
            tv1.Time = "其他";
            tv1.Value = otherPer;
            finalResult.Add(tv1);
            return finalResult;
        }

        /// <summary>
        /// Label for the headline value, chosen by UiData.FundType: 0 ordinary, 1 money, 2
        /// short-term; any other type gives an empty string.
        /// </summary>
        public string GetNetvalueName(int fundtype)
        {
            switch (UiData.FundType)
            {
                case 0:
                    return "当日净值";

                case 1:
                    return "七日年化";

                case 2:
                    return "上期年化";

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Label for the second headline figure; money and short-term funds share the same text.
        /// </summary>
        public string GetIncomeName(int fundtype)
        {
            switch (UiData.FundType)
            {
                case 0:
                    return "期间回报";

                case 1:
                    return "万份收益";

                case 2:
                    return "万份收益";


                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The two segment label methods name the choices that SwithSegment stores as SegmentType 0
        /// and 1 for each fund type.
        /// </summary>
        public string GetSegment1(int fundtype)
        {
            switch (UiData.FundType)
            {
                case 0:
                    return "单位净值";

                case 1:
                    return "七日年化";

                case 2:
                    return "万份收益";

                default:
                    return string.Empty;
            }
        }

        public string GetSegment2(int fundtype)
        {
            switch (UiData.FundType)
            {
                case 0:
                    return "回报率";

                case 1:
                    return "万份收益";

                case 2:
                    return "上期年化";

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The money map is checked first, so a code present in both maps counts as 1. A code in
        /// neither map is 0.
        /// </summary>
        public int GetFundType(string fundcode)
        {
            if (GlobalData.Instance.SolteTorMoneyMap.ContainsKey(fundcode))
            {
                return 1;
            }
            else if (GlobalData.Instance.SolteTorShortTermFinancialMap.ContainsKey(fundcode))
            {
                return 2;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 判断是否要换回普通颜色
        /// </summary>
        /// <returns>结尾为百分号返回true</returns>
        public bool NeedChangeColor(string s)
        {
            // Surrounding whitespace is trimmed first, so "3.2% " counts as ending in a percent
            // sign; null or empty gives false.
            if (string.IsNullOrEmpty(s))
            {
                return false;
            }
            s = s.Trim();
            if (s.EndsWith("%"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 获得涨跌 true 为 涨，false 为跌
        /// </summary>
        /// <param name="percent"></param>
        /// <returns></returns>
        public bool GetPercentColor(string percent)
        {
            // Any trimmed text not starting with a minus sign gives true, including "0.00" and
            // "+1.2%"; null or empty gives false.
            if (string.IsNullOrEmpty(percent))
            {
                return false;
            }
            percent = percent.Trim();
            if (percent.StartsWith("-"))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        ///  名称:getFormat
        ///  功能:负数形式
        ///  输入:double d
        ///  输出:    String 
        /// </summary>
        public string GetFormat(double d)
        {
            // Uses 2 decimals with the same flag value that PrepareUiData passes when formatting
            // money fund values.
            return FundBiz.GetFormattedNumber(d, 2, true);
        }

        /// <summary>
        /// Holds everything the view reads. PriceCellList and ProductCellList can only be replaced
        /// inside the class, while InvestCellList is swapped for a new list in view 3.
        /// </summary>
        public class UIData
        {
            public UIData()
            {
                this.PriceList = new List<TimeValue>();
                this.PriceCellList = new List<FundDetailPriceItem>();
                this.ProgressList = new List<string>();
                this.ProductCellList = new List<ProductItem>();
                this.InvestCellList = new List<FundDetailInvesetItem>();
                this.ManagerPage = string.Empty;
            }

            public ICQueryFundInfoOutput ProductInfo { get; set; }

            public List<TimeValue> PriceList { get; set; }

            public List<string> ProgressList { get; set; }

            public List<FundDetailPriceItem> PriceCellList { get; private set; }

            public List<ProductItem> ProductCellList { get; private set; }

            public List<FundDetailInvesetItem> InvestCellList { get; set; }

            /// <summary>
            /// Number of chart points currently revealed; StartAnimation sets it to 1 and animation
            /// steps it up to TotalItemNO.
            /// </summary>
            public int CurrentItemNO { get; set; }

            public int TotalItemNO { get; set; }

            public int OldItemNo { get; set; }

            public int CurrentTimeItem { get; set; }

            /// <summary>
            /// Read only by InitTimer, where the value 6 selects the shorter timer interval.
            /// </summary>
            public int Version { get; set; }

            public ChartColor color { get; set; }

            /// <summary>
            /// Set by PrepareUiData: 0 for net values, 1 for return rates, 2 for the money fund
            /// segment 0 series.
            /// </summary>
            public int LineChartType { get; set; }

            public string ManagerPage { get; set; }

            public int FundType { get; set; } //1表示货币型,2表示理财型

            public int SegmentType { get; set; } //(0,1)表示当前净值,(0,1)分别表示货币型：七日年化，万份收入，理财型：上期年化，万份收益

            public string NetValue { get; set; }

            public string Income { get; set; }

            public string ValueDate { get; set; }

            public string Lastincome { get; set; }

            public bool IsSwicthData { get; set; }

            public bool IsFirstInit { get; set; }

            /// <summary>
            /// Empties the five lists only; scalar values, ProductInfo and ManagerPage are kept, so
            /// Start resets those separately.
            /// </summary>
            public void Clear()
            {
                this.PriceList.Clear();
                this.PriceCellList.Clear();
                this.ProgressList.Clear();
                this.ProductCellList.Clear();
                this.InvestCellList.Clear();
            }
        }

        public class TimeValue
        {
            public TimeValue()
            {
            }

            public string Time { get; set; }

            public double Value { get; set; }
        }

        /// <summary>
        /// A two-column row of the price cell list, either header text or values.
        /// </summary>
        public class FundDetailPriceItem
        {
            public FundDetailPriceItem(string left, string right)
            {
                this.Left = left;
                this.Right = right;
            }

            public string Left { get; set; }

            public string Right { get; set; }
        }

        public class ProductItem : NameValue
        {
            public ProductItem(string name, string value)
                : base(name, value)
            {
            }

            public int Line { get; set; }
        }

        /// <summary>
        /// One row of the investment list: either the fund heading row (first constructor) or a
        /// distribution row with up to four named values.
        /// </summary>
        public class FundDetailInvesetItem
        {
            public FundDetailInvesetItem(string fundname, bool isfocus)
            {
                this.FundName = fundname;
                this.IsFocus = isfocus;
            }

            /// <summary>
            /// The shorter constructors forward to the full one and fill unused names with empty
            /// strings and unused values with 0; asset rows use the three-value form and industry
            /// rows the four-value form.
            /// </summary>
            public FundDetailInvesetItem(string spreadType, string amount, string date, string firstValueName, float firstValue, string secondValueName, float secondValue)
                    : this(spreadType, amount, date, firstValueName, firstValue, secondValueName, secondValue, string.Empty, 0, string.Empty, 0)
            {

            }
         
            public FundDetailInvesetItem(string spreadType, string amount, string date, string firstValueName, float firstValue, string secondValueName, float secondValue, string thirdValueName, float thirdValue)
                    : this(spreadType, amount, date, firstValueName, firstValue, secondValueName, secondValue, thirdValueName, thirdValue, string.Empty, 0)
            {

            }

            public FundDetailInvesetItem(string spreadType, string amount, string date, string firstValueName, float firstValue, string secondValueName, float secondValue, string thirdValueName, float thirdValue, string fourthValueName, float fourthValue)
            {
                this.SpreadType = spreadType;
                this.Amount = amount;
                this.Date = date;

                this.FirstValueName = firstValueName;
                this.FirstValue = firstValue;

                this.SecondValueName = secondValueName;
                this.SecondValue = secondValue;

                this.ThirdValueName = thirdValueName;
                this.ThirdValue = thirdValue;

                this.FourthValueName = fourthValueName;
                this.FourthValue = fourthValue;
            }

            public string SpreadType { get; set; }

            public string Amount { get; set; }

            public float FirstValue { get; set; }

            public float SecondValue { get; set; }

            public float ThirdValue { get; set; }

            public float FourthValue { get; set; }

            public string Date { get; set; }

            public string FundName { get; set; }

            public bool IsFocus { get; set; }

            public string FirstValueName { get; set; }

            public string SecondValueName { get; set; }

            public string ThirdValueName { get; set; }

            public string FourthValueName { get; set; }
        }

        /// <summary>
        /// Parameters passed in before Start; only setOtherParams reads them, and NetValue serves
        /// as the fallback headline value when no detail data came back.
        /// </summary>
        public class OtherParams
        {
            public OtherParams()
            {
            }

            public string FundCode { get; set; }

            public string FundName { get; set; }

            public string NetValue { get; set; }

            public string SupportPurchase { get; set; }
        }

        public class ChartColor
        {
            public ChartColor(Color gray, Color blue, Color red)
            {
                this.Gray = gray;
                this.Blue = blue;
                this.Red = red;
            }

            public Color Gray { get; set; }
            public Color Blue { get; set; }
            public Color Red { get; set; }

        }
    }
}
