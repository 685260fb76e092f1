/*
 * Drives an asset overview screen. InitData queues asset, income-change and news queries as one
 * MultiCommand. CallBack copies the results into UiData and GlobalData, and PrepareUiData turns
 * them into chart series and HTML fund cards before refreshing the view. A timer then animates the
 * chart in two phases, marshalled to the main thread, and finishes by showing tips once and
 * loading the HTML. Taps on news items decode '&'-separated command strings into GlobalNotifyEvent
 * navigation, sometimes after another asynchronous query.
 */
using System;
using System.Timers;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.entity.gateway.def;
using System.Globalization;
using weldavan.quarelio.fund;
using weldavan.quarelio.fund.core.controller;

namespace weldavan.quarelio.fund.core.controller
{
    public partial class MyAssetController : BaseController<MyAssetController.IMyAssetView>
    {
        /// <summary>
        /// Selects the work done on each timer tick: 1 runs animation, 2 runs translate.
        /// StartAnimation sets it to 1, and animation switches it to 2 when the first phase ends.
        /// </summary>
        public int timerMode;

        /// <summary>
        /// InitTimer replaces this instance with one that has the tick handler attached.
        /// StartAnimation and translate start and stop whichever instance the field holds at the
        /// time.
        /// </summary>
        private Timer startTimer = new Timer();
        /// <summary>
        /// Gate checked by both tick methods. translate clears it when the second phase completes,
        /// so ticks already queued after Stop do nothing.
        /// </summary>
        public bool running = true;

        /// <summary>
        /// Fund code saved by the "subscribe" branch of GotoFunction and matched later in
        /// SubscribeCallBack. A second subscribe tap before the reply arrives overwrites it.
        /// </summary>
        string subscribeCode = string.Empty;

        /// <summary>
        /// Ensures PrepareUiData sends the query track only on its first run in this controller's
        /// lifetime.
        /// </summary>
        bool ShouldPushTrack = true;
        public MyAssetController()
        {
            // Created once here. The setter is private, so the view always sees this same
            // instance.
            UiData = new UIData();
        }

        /// <summary>
        /// Cached between InitData calls. While it or the news output is null, InitData sends the
        /// full batch. PrepareUiData reads its Detail list on every callback.
        /// </summary>
        public ICAppHomeIncomeChangeListOutput QueryIncomeChangeListOutput
        {
            get;
            set;
        }

        /// <summary>
        /// Cached news list. SortHtml edits its Detail in place, removing entries and rewriting
        /// NewsListTitle, and UserClickHtml indexes into the edited list.
        /// </summary>
        public ICQueryNewsListByCategoryNameOutput QueryNewsListByCategoryNameOutput
        {
            get;
            set;
        }

        /// <summary>
        /// Sends the exception report asynchronously with version "1.0" and the info's string form
        /// as payload. No callback is supplied, so the result is not observed.
        /// </summary>
        public void pushTrack(string exception)
        {
            TrackSubmitInfo info = GetExceptionSubmitInfo(exception);
            fundBiz.AsynTrackInfoSubmit(this, null, info.TrackType, "1.0", info.ToString());
        }

        /// <summary>
        /// Keys the message by the runtime type's full name, so a subclass reports under its own
        /// name.
        /// </summary>
        public TrackSubmitInfo GetExceptionSubmitInfo(string exception)
        {
            TrackSubmitInfo info = GetTrackSubmitInfo("App-exception");
            info.Data.Add(GetType().FullName, exception);
            return info;
        }

        #region override
        public override string Title
        {
            get { return "资产总览"; }
        }

        public override string FuncCode
        {
            get { return "3"; }
        }

        public UIData UiData
        {
            get;
            private set;
        }

        /// <summary>
        /// Only forwards to the base class; loading starts from InitData.
        /// </summary>
        public override void Start(bool animated)
        {
            base.Start(animated);
        }

        /// <summary>
        /// Hides the screen until PrepareUiData sets ShouldShow again. When either cached output is
        /// null, all four queries are sent. Otherwise the currency asset is always requested, and
        /// the other three only when CheckUpDataTime allows. When they are skipped, the callback
        /// reuses the previously cached income and news outputs.
        /// </summary>
        protected override void InitData()
        {
            UiData.ShouldShow = false;
            MultiCommand cmdList = new MultiCommand();

            if (QueryIncomeChangeListOutput == null || QueryNewsListByCategoryNameOutput == null)
            {
                ICQuarelioCurrencyAssetQueryCommand cmd1 = fundBiz.GetQuarelioCurrencyAssetQueryCommand(this, null);

                ICQuarelioQueryTotalAssetsCommand cmd2 = fundBiz.GetQuarelioQueryTotalAssetsCommand(this, null, "0", GlobalData.Instance.CustomNo, string.Empty, "0");

                // Requests the income-change list with arguments "0", 8 and the time one day
                // before now.
                ICAppHomeIncomeChangeListCommand cmd3 = fundBiz.GetAppHomeIncomeChangeListCommand(this, null, "0", 8, DateTime.Now.AddDays(-1));


                // Built by hand here, but through fundBiz in the other branch. Both ask for page 0
                // with Int32.MaxValue rows, so the whole category arrives in one page.
                ICQueryNewsListByCategoryNameCommand cmd4 = new ICQueryNewsListByCategoryNameCommand();
                cmd4.Receiver = this;
                cmd4.Input = new ICQueryNewsListByCategoryNameInput();
                cmd4.Input.NewsCategoryName = "客户端营销管理";
                cmd4.Input.PageIndex = 0;
                cmd4.Input.RowsOfPage = Int32.MaxValue;
                cmd4.Input.StatType = "0";

                cmdList.CommandList.Add(cmd1);
                cmdList.CommandList.Add(cmd2);
                cmdList.CommandList.Add(cmd3);
                cmdList.CommandList.Add(cmd4);
            }
            else
            {
                if (CheckUpDataTime())
                {
                    ICAppHomeIncomeChangeListCommand cmd3 = fundBiz.GetAppHomeIncomeChangeListCommand(this, null, "0", 8, DateTime.Now.AddDays(-1));
                    cmdList.CommandList.Add(cmd3);
                    ICQueryNewsListByCategoryNameCommand cmd4 = fundBiz.GetQueryNewsListByCategoryNameCommand(this, null, "客户端营销管理", string.Empty, "0", 0, int.MaxValue);
                    cmdList.CommandList.Add(cmd4);
                    // The timestamp is stamped when the commands are queued, not when the replies
                    // arrive.
                    GlobalData.Instance.LastUpDataTime = DateTime.Now;
                    ICQuarelioQueryTotalAssetsCommand cmd2 = fundBiz.GetQuarelioQueryTotalAssetsCommand(this, null, "0", GlobalData.Instance.CustomNo, string.Empty, "0");
                    cmdList.CommandList.Add(cmd2);
                }
                // The currency balance is refreshed on every InitData call, whatever
                // CheckUpDataTime decides.
                ICQuarelioCurrencyAssetQueryCommand cmd1 = fundBiz.GetQuarelioCurrencyAssetQueryCommand(this, null);
                cmdList.CommandList.Add(cmd1);
            }

            // Receiver and CallBack must be set before AsynExecute. Results arrive later in
            // CallBack, while Reset below runs immediately after queuing.
            cmdList.Receiver = this;
            cmdList.CallBack = CallBack;
            BZCommandExecute.getInstance().AsynExecute(cmdList);

            Reset();
        }

        public override void Reset()
        {
            base.Reset();
        }

        /// <summary>
        /// Ignores commands that CheckCommand rejects. Otherwise it dispatches each sub-command by
        /// type, so their order in the list does not matter. It then rebuilds the UI from the
        /// cached outputs and zeroes FinishedNo.
        /// </summary>
        void CallBack(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }

            MultiCommand multi = (MultiCommand)command;
            foreach (BaseCommand cmd in multi.CommandList)
            {
                if (cmd is ICQuarelioCurrencyAssetQueryCommand)
                {
                    ICQuarelioCurrencyAssetQueryCommand o = (ICQuarelioCurrencyAssetQueryCommand)cmd;
                    // The total balance feeds UiData.Currency; the available balance is published
                    // through GlobalData for other screens.
                    UiData.Currency = o.Output.TotalBalance;
                    GlobalData.Instance.AvailBalance = o.Output.AvailBalance;
                }
                if (cmd is ICQuarelioQueryTotalAssetsCommand)
                {
                    ICQuarelioQueryTotalAssetsCommand o = (ICQuarelioQueryTotalAssetsCommand)cmd;
                    UiData.Detail = o.Output;
                    // Must follow the Detail assignment, because the totals are read from Detail.
                    CalculateCYNAssert();
                }
                if (cmd is ICAppHomeIncomeChangeListCommand)
                {
                    ICAppHomeIncomeChangeListCommand o = (ICAppHomeIncomeChangeListCommand)cmd;
                    QueryIncomeChangeListOutput = o.Output;
                }
                if (cmd is ICQueryNewsListByCategoryNameCommand)
                {
                     ICQueryNewsListByCategoryNameCommand o = (ICQueryNewsListByCategoryNameCommand)cmd;
                    QueryNewsListByCategoryNameOutput = o.Output;
                }
            }
            // Needs both cached outputs non-null. On the first load both come from this same
            // batch.
            PrepareUiData();
            UiData.FinishedNo = 0;
        }

        /// <summary>
        /// Copies the CNY total into Fund and the USD total into USDTotal. Only Fund enters
        /// TotalAssert, so USD holdings are not added to the displayed total.
        /// </summary>
        private void CalculateCYNAssert()
        {
                UiData.Fund = UiData.Detail.TotalCNYAssets;
            UiData.USDTotal = UiData.Detail.TotalUSDAssets;
        }

        /// <summary>
        /// The timer is created only on the first appearance; FirstInit stays true, so later
        /// appearances keep the same timer. Starting the animation is left to StartAnimation.
        /// </summary>
        public override void OnViewAppear(IBaseView view)
        {
            base.OnViewAppear(view);
            if (!UiData.FirstInit)
            {
                InitTimer();
                UiData.FirstInit = true;
            }
        }

        public void UserClickCenterBtn()
        {

        }

        /// <summary>
        /// Closes the gesture screen and ignores the result value.
        /// </summary>
        public void OnGestureCallback(GestureVirifictionController sender, GestureVirifictionDataArgs value)
        {
            sender.Close();
        }

        /// <summary>
        /// EnterView "myAssetView" tells the detail screen which screen opened it; TitleType is 0.
        /// </summary>
        public void UserClickBottomBtn()
        {
            MyAssetDetailController.OtherParams param = new MyAssetDetailController.OtherParams();
            param.TitleType = 0;
            param.EnterView = "myAssetView";
            GlobalNotifyEvent(this, new GlobalEventFunctionArgs(HomeView.MyAssetView, ClientFunction.MY_ASSERT_DETAIL,param));
        }

        public void UserClickBottomBtnNone()
        {
            GlobalNotifyEvent(this, new GlobalEventFunctionArgs(HomeView.MyAssetView, ClientFunction.FUND_LIST));
        }

        /// <summary>
        /// Opens the currency screen with Mode 1.
        /// </summary>
        public void UserGotoCurrency()
        {
            CurrencyController.OtherParams param = new CurrencyController.OtherParams();
            param.Mode = 1;
            GlobalNotifyEvent(this, new GlobalEventFunctionArgs(HomeView.MyAssetView, ClientFunction.WEI_QIAN_BAO, param));
        }

        /// <summary>
        /// The index i refers to the Detail list as SortHtml left it, so the view must list items
        /// in that order. Type "0" opens a document viewer whose Function event routes back into
        /// GotoFunction. Type "1" treats the summary itself as a command string. Any other type is
        /// ignored.
        /// </summary>
        public void UserClickHtml(int i)
        {
            if (QueryNewsListByCategoryNameOutput.Detail[i].NewsType == "0")
            {
                DocumentFileController employeePF = new DocumentFileController();
                employeePF.SetHomeView(HomeView.DocumentFileView);
                employeePF.Function += delegate (string function)
                {
                    GotoFunction(function);
                };
                employeePF.Start(QueryNewsListByCategoryNameOutput.Detail[i].NewsSummary,QueryNewsListByCategoryNameOutput.Detail[i].NewsTitle);
            }
            else if (QueryNewsListByCategoryNameOutput.Detail[i].NewsType == "1")
            {
                GotoFunction(QueryNewsListByCategoryNameOutput.Detail[i].NewsSummary);
            }
        }

        /// <summary>
        /// Splits the command on '&amp;': the first part selects the action and the second is a
        /// fund code. For example, "fundlist1&amp;X" opens the recommended-fund screen with
        /// BoldMode "1" and FundCode "X". Unknown actions do nothing.
        /// </summary>
        public void GotoFunction(string function)
        {
            string[] temp = function.Split('&');
            if (temp[0] == "fundcode")
            {
                FundDetailController.OtherParams paramm = new FundDetailController.OtherParams();
                // Linear search of the home fund list. It navigates on the first matching code and
                // stops; with no match, nothing happens.
                foreach (ICQuarelioQueryFundListInfoOutputDetail detail in GlobalData.Instance.QuarelioHomeFundList.Detail)
                {
                    if (detail.FundCode == temp[1])
                    {
                        paramm.FundCode = detail.FundCode;
                        paramm.FundName = detail.FundName;
                        paramm.SupportPurchase = detail.SupportPurchase;
                        paramm.NetValue = detail.NetValue;
                        GlobalNotifyEvent(this, new GlobalEventFunctionArgs(HomeView.MyAssetView, ClientFunction.FUND_DETAIL, paramm));
                        break;
                    }
                }
            }
            else if (temp[0] == "fundlist")
            {
                RecommandFundController.OtherParams paramm = new RecommandFundController.OtherParams();
                paramm.BoldMode = "0";
                paramm.FundCode = temp[1];
                GlobalNotifyEvent(this, new GlobalEventFunctionArgs(HomeView.MyAssetView, ClientFunction.RECOMMAND_FUND, paramm));
            }
            else if (temp[0] == "fundlist1")
            {
                RecommandFundController.OtherParams paramm = new RecommandFundController.OtherParams();
                paramm.BoldMode = "1";
                paramm.FundCode = temp[1];
                GlobalNotifyEvent(this, new GlobalEventFunctionArgs(HomeView.MyAssetView, ClientFunction.RECOMMAND_FUND, paramm));
            }
            else if (temp[0] == "purchase")
            {
                string fundcode = temp[1];
                // Purchase proceeds only when the code is in SolteTorNotMoneyMap with
                // SupportPurchase "1"; otherwise it returns silently.
                if (GlobalData.Instance.SolteTorNotMoneyMap.ContainsKey(fundcode))
                {
                    if (GlobalData.Instance.SolteTorNotMoneyMap[fundcode].SupportPurchase != "1")
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
                BuyFundController.OtherParams paramm = new BuyFundController.OtherParams();
                // Also needs a FundListMap entry. The buy screen receives that entry's
                // PurchaseFundCode, which can differ from the code in the command.
                if (GlobalData.Instance.FundListMap.ContainsKey(fundcode))
                {
                    ICQueryFundListOutputDetail detail = GlobalData.Instance.FundListMap[fundcode];
                    paramm.FundCode = detail.PurchaseFundCode;
                    paramm.FundName = fundBiz.GetFundName(detail.PurchaseFundCode);
                    paramm.EnterView = "myAssetView";
                    GlobalNotifyEvent(this, new GlobalEventFunctionArgs(HomeView.MyAssetView, ClientFunction.PURCHASE, paramm));
                }
            }
            else if (temp[0] == "subscribe")
            {
                // Navigation waits for SubscribeCallBack, which matches the returned list against
                // the saved code.
                subscribeCode = temp[1];
                fundBiz.AsynQuerySpecialFundList(this,SubscribeCallBack,GlobalData.Instance.CustomNo,"001",string.Empty,string.Empty);
            }
            else if (temp[0] == "currencybuy")
            {
                // The single command is wrapped in a MultiCommand because CurrencyCallBack casts
                // what it receives to MultiCommand.
                MultiCommand cmdList = new MultiCommand();
                ICCurrencyIncomeQueryCommand cmd = fundBiz.GetCurrencyIncomeQueryCommand(this, null);
                cmdList.CommandList.Add(cmd);
                cmdList.Receiver = this;
                cmdList.CallBack = CurrencyCallBack;
                BZCommandExecute.getInstance().AsynExecute(cmdList);
            }
        }

        /// <summary>
        /// Every returned detail whose code equals subscribeCode opens the subscribe screen in
        /// Subscribe mode. Duplicates would navigate more than once, and no match means no
        /// navigation.
        /// </summary>
        private void SubscribeCallBack(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            ICQuerySpecialFundListCommand output = command as ICQuerySpecialFundListCommand;
            foreach (ICQuerySpecialFundListOutputDetail detail in output.Output.Detail)
            {
                if (detail.FundCode == subscribeCode)
                {
                    BuyFundController.OtherParams paramm = new BuyFundController.OtherParams();
                    paramm.FundCode = detail.FundCode;
                    paramm.FundName = detail.FundName;
                    paramm.EnterView = "myAssetView";
                    paramm.Mode = BuyFundController.WorkMode.Subscribe;
                    GlobalNotifyEvent(this, new GlobalEventFunctionArgs(HomeView.MyAssetView, ClientFunction.SUBSCRIBE, paramm));
                }
            }
        }

        /// <summary>
        /// For each income detail of type "5", parses IncomeValue with Double.Parse and opens the
        /// currency purchase screen with it. Double.Parse uses the current culture and throws on
        /// text that is not a number.
        /// </summary>
        private void CurrencyCallBack(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }

            MultiCommand multi = (MultiCommand)command;
            foreach (BaseCommand cmd in multi.CommandList)
            {
                if (cmd is ICCurrencyIncomeQueryCommand)
                {
                    ICCurrencyIncomeQueryCommand o = (ICCurrencyIncomeQueryCommand)cmd;
                    foreach (ICCurrencyIncomeQueryOutputDetail detail in o.Output.Detail)
                    {
                        if (detail.IncomeType == "5")
                        {
                            CurrencyBuyController.OtherParams paramm = new CurrencyBuyController.OtherParams();
                            paramm.assert = Double.Parse(detail.IncomeValue);
                            GlobalNotifyEvent(this, new GlobalEventFunctionArgs(HomeView.MyAssetView, ClientFunction.CURRENCY_PURCHASE,paramm));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets the chart for the current segment and restarts phase 1 from item 0. Ticks only do
        /// work once InitTimer has attached its handler, which OnViewAppear does on first
        /// appearance.
        /// </summary>
        public void StartAnimation()
        {
            HomeView.InitLineChart(UiData.Segment);

            running = true;
            timerMode = 1;
            UiData.CurrentItemNO = 0;
            startTimer.Start();
        }

        /// <summary>
        /// Builds a repeating 15 ms timer, or 10 ms when Version is 6, but does not start it.
        /// Elapsed fires on a thread-pool thread, so the body is sent through RunInMainThread and
        /// both phases touch UiData and the view only on the main thread.
        /// </summary>
        public void InitTimer()
        {
            running = true;
            startTimer = new Timer();
            startTimer.AutoReset = true;
            startTimer.Interval =15;
            if(UiData.Version==6)
            {
                startTimer.Interval = 10;
            }
            startTimer.Elapsed += (object sender1, ElapsedEventArgs e1) => {
                // cross thread to pass data.
                HomeView.RunInMainThread(() => {
                    if(timerMode==1)
                    {
                        animation();
                    }
                    else if (timerMode==2)
                    {
                        translate();
                    }
                });
            };
        }
            
        /// <summary>
        /// Phase 1 grows the visible item count by 3 per tick when Segment is 0, else by 2, clamped
        /// to TotalItemNO. For example, with TotalItemNO 10 and Segment 0 the count goes 0, 3, 6,
        /// 9, 12, is clamped to 10, and then switches to phase 2 with PointY 0. The chart is
        /// redrawn on every tick.
        /// </summary>
        private void animation()
        {
            if (running)
            {
                if (UiData.CurrentItemNO < UiData.TotalItemNO)
                {
                    if (UiData.Segment == 0)
                    {
                        UiData.CurrentItemNO+=3;
                    }
                    else
                    {
                        UiData.CurrentItemNO += 2;
                    }
                }

                // Clamping keeps the equality test below reachable when the step overshoots.
                if (UiData.CurrentItemNO > UiData.TotalItemNO)
                {
                    UiData.CurrentItemNO = UiData.TotalItemNO;
                }

                if (UiData.CurrentItemNO == UiData.TotalItemNO)
                {
                    timerMode = 2;
                    UiData.PointY = 0;
                }
                            HomeView.RereshLichart(UiData.Segment);
            }
        }

        /// <summary>
        /// Phase 2 raises PointY by one per tick up to TotalPointY. On reaching it, the method
        /// stops the timer, shows the tips only if the persisted option says they were never shown,
        /// saves that option, and loads the HTML. The chart is still redrawn on that final tick.
        /// </summary>
        private void translate()
        {
            if (running)
            {
                if (UiData.PointY < UiData.TotalPointY)
                {
                    UiData.PointY++;
                }

                if (UiData.PointY > UiData.TotalPointY)
                {
                    UiData.PointY = UiData.TotalPointY;
                }

                if (UiData.PointY == UiData.TotalPointY)
                {
                    running = false;
                    startTimer.Stop();
                    if (!GlobalData.Instance.Options.HasShowMyassert)
                    {
                        HomeView.ShowTips();
                        GlobalData.Instance.Options.HasShowMyassert = true;
                        fundBiz.SaveOptions();
                    }
                    HomeView.InitHtml();
                }

                HomeView.RereshLichart(UiData.Segment);

            }
        }

        /// <summary>
        /// Rounds to two decimals by formatting with "#0.00" and parsing back, for example 3.14159
        /// becomes "3.14" and then 3.14. Both steps use the current culture, so the round trip
        /// works in any decimal separator.
        /// </summary>
        private double FormateDouble(double d)
        {
            return Convert.ToDouble(d.ToString("#0.00"));
        }

        /// <summary>
        /// Builds the chart data and news cards from the cached outputs and then shows the screen.
        /// The total asset figure is Currency plus Fund.
        /// </summary>
        private void PrepareUiData()
        {
            UiData.Clear();
            UiData.TotalAssert = UiData.Currency + UiData.Fund;

            UiData.TotalIncomeList.Clear();
            UiData.TodayIncomeList.Clear();
            UiData.TotalIncomeData.Clear();


            // The first income entry is skipped; each later entry becomes a date label in "MM.dd"
            // form with its rounded value. For values [5, 7, 10, 12] this gives 7, 10 and 12.
            for (int i = 1; i < QueryIncomeChangeListOutput.Detail.Count; i++)
            {
                ICAppHomeIncomeChangeListOutputDetail detail = QueryIncomeChangeListOutput.Detail[i];
                TimeValue value = new TimeValue(detail.IncomeDate.ToString("MM.dd"), FormateDouble(detail.IncomeValue));
                UiData.TotalIncomeList.Add(value);
            }

            // Daily changes start at index 2, each entry minus the previous one. For [5, 7, 10,
            // 12] this gives 3 and 2, one fewer than TotalIncomeList and aligned with its second
            // entry onward.
            for (int i = 0; i < QueryIncomeChangeListOutput.Detail.Count; i++)
            {
                if (i > 1)
                {
                    TimeValue value = new TimeValue(QueryIncomeChangeListOutput.Detail[i].IncomeDate.ToString("MM.dd"), FormateDouble(QueryIncomeChangeListOutput.Detail[i].IncomeValue-QueryIncomeChangeListOutput.Detail[i-1].IncomeValue));
                    UiData.TodayIncomeList.Add(value);
                }
            }


            // Index 1 is added once, then for each later entry ten evenly spaced points from the
            // previous value up to this one. Going from 7 to 10 adds 7.3, 7.6 and so on up to
            // 10.0. n entries yield 1 + 10×(n−2) points, so [5, 7, 10, 12] yields 21.
            for (int i = 0; i < QueryIncomeChangeListOutput.Detail.Count; i++)
            {
                if (i > 1)
                {
                    double temp = (QueryIncomeChangeListOutput.Detail[i].IncomeValue - QueryIncomeChangeListOutput.Detail[i - 1].IncomeValue) / 10;
                    for (int j = 1; j < 11; j++)
                    {
                        UiData.TotalIncomeData.Add(QueryIncomeChangeListOutput.Detail[i - 1].IncomeValue + j * temp);
                    }
                }
                else if (i > 0)
                {
                    UiData.TotalIncomeData.Add(QueryIncomeChangeListOutput.Detail[i].IncomeValue);
                }
            }

            // Runs before the view refresh so the news titles are already HTML when the view reads
            // them.
            SortHtml();

            // The chart is reset and drawn for segment 0 before ShouldShow reveals the screen.
            HomeView.InitLineChart(0);
            HomeView.RereshLichart(0);
            UiData.ShouldShow = true;
            HomeView.RefreshUI();
            if (ShouldPushTrack)
            {
                pushQueryTrackToSever();
                ShouldPushTrack = false;
            }
        }

        /// <summary>
        /// Rewrites type-"1" news items in place. The first pass collects the three-part prefix of
        /// every summary with more than three parts. The second pass removes any item whose summary
        /// equals such a prefix, so "fundcode&amp;X&amp;0&amp;M" supersedes "fundcode&amp;X&amp;0".
        /// The third pass turns the remaining items whose third part is "0" into fund-card HTML and
        /// removes those with fewer than three parts. Other type-1 items are left unchanged.
        /// </summary>
        private void SortHtml()
        {
            string needResort = string.Empty;
            List<string> vcodelist = new List<string>();
            foreach (ICQueryNewsListByCategoryNameOutputDetail detail in QueryNewsListByCategoryNameOutput.Detail)
            {
                if (detail.NewsType == "1")
                {
                    string[] temp = detail.NewsSummary.Split('&');
                    if (temp.Length > 3)
                    {
                        vcodelist.Add(temp[0] + "&" + temp[1] + "&" + temp[2]);
                    }
                }
            }

            // Both removal loops walk backwards so that Remove does not shift entries not yet
            // visited.
            for (int i = QueryNewsListByCategoryNameOutput.Detail.Count - 1; i >= 0; i--)
            {
                ICQueryNewsListByCategoryNameOutputDetail detail = QueryNewsListByCategoryNameOutput.Detail[i];
                if (detail.NewsType == "1" && vcodelist.Contains(detail.NewsSummary))
                {
                    QueryNewsListByCategoryNameOutput.Detail.Remove(detail);
                }
            }
            for (int i = QueryNewsListByCategoryNameOutput.Detail.Count-1; i >=0; i--)
            {
                ICQueryNewsListByCategoryNameOutputDetail detail = QueryNewsListByCategoryNameOutput.Detail[i];
                if (detail.NewsType == "1")
                {
                    string[] temp = detail.NewsSummary.Split('&');
                    if (temp.Length == 3)
                    {
                        if (temp[2] == "0")
                        {
                            // If no home fund matches the code, the item stays empty and the card
                            // renders with blank fields.
                            HtmlItem item = new HtmlItem();
                            foreach (ICQuarelioQueryFundListInfoOutputDetail fund in GlobalData.Instance.QuarelioHomeFundList.Detail)
                            {
                                if (fund.FundCode == temp[1])
                                {
                                    item.FundName = fund.FundName;
                                    // Money funds (201005) and short-term funds (201009) read
                                    // income and rate from their own maps. All other types use the
                                    // net value.
                                    if (fund.FundType == "201005")
                                    {
                                        ICQuarelioQueryFundListInfoOutputMoneyFundNetValueDetail moneyDetail = GlobalData.Instance.SolteTorMoneyMap[fund.FundCode];

                                        item.Income = moneyDetail.IncomePerWan;
                                        item.Percent = moneyDetail.IncomeRatePerYear;
                                    }
                                    else if (fund.FundType == "201009")
                                    {
                                        ICQuarelioQueryFundListInfoOutputShortTermFinancialFundNetValueDetail shortTermDetail = GlobalData.Instance.SolteTorShortTermFinancialMap[fund.FundCode];

                                        item.Income = shortTermDetail.IncomeSumPerWan;
                                        item.Percent = shortTermDetail.PrevIncomeRatePerYear;

                                    }
                                    else
                                    {
                                        ICQuarelioQueryFundListInfoOutputDetail notMoneyDetail = GlobalData.Instance.SolteTorNotMoneyMap[fund.FundCode];
                                        item.Income = notMoneyDetail.NetValue;
                                        // The one-year return is preferred when present; otherwise
                                        // the daily change is shown under the fixed daily label.
                                        if (!string.IsNullOrEmpty(notMoneyDetail.FundOneYearReturnRate))
                                        {
                                            item.Percent = notMoneyDetail.FundOneYearReturnRate;
                                            item.PerentName = GetPercentName(fund.FundType);
                                        }
                                        else
                                        {
                                            item.Percent = notMoneyDetail.ChangeRate;
                                            item.PerentName = "当日涨跌";
                                        }
                                    }
                                    item.IncomeName = GetIncomeName(fund.FundType);
                                    // Only the two special fund types reach this fallback with an
                                    // empty label, because the other branch always sets one.
                                    if (string.IsNullOrEmpty(item.PerentName))
                                    {
                                        item.PerentName = GetPercentName(fund.FundType);
                                    }
                                    item.FundNameFont = "15";
                                    item.IncomeColor = "#2CA6E0";
                                    // The colour is picked from the raw percent before GetPercent
                                    // reformats it. If several home funds share the code, the last
                                    // match wins.
                                    item.PercentColor = GetColor(item.Percent);

                                    item.Percent = GetPercent(item.Percent);
                                    item.Income=GetIncome(item.Income);
                                }
                            }
                            detail.NewsListTitle=InitFundHtml(item);
                        }
                    }
                    else if (temp.Length > 3)
                    {
                        if (temp[2] == "0")
                        {
                            HtmlItem item = new HtmlItem();
                            foreach (ICQuarelioQueryFundListInfoOutputDetail fund in GlobalData.Instance.QuarelioHomeFundList.Detail)
                            {
                                if (fund.FundCode == temp[1])
                                {
                                    item.FundName = fund.FundName;
                                    if (fund.FundType == "201005")
                                    {
                                        ICQuarelioQueryFundListInfoOutputMoneyFundNetValueDetail moneyDetail = GlobalData.Instance.SolteTorMoneyMap[fund.FundCode];

                                        item.Income = moneyDetail.IncomePerWan;
                                        item.Percent = moneyDetail.IncomeRatePerYear;
                                    }
                                    else if (fund.FundType == "201009")
                                    {
                                        ICQuarelioQueryFundListInfoOutputShortTermFinancialFundNetValueDetail shortTermDetail = GlobalData.Instance.SolteTorShortTermFinancialMap[fund.FundCode];

                                        item.Income = shortTermDetail.IncomeSumPerWan;
                                        item.Percent = shortTermDetail.PrevIncomeRatePerYear;

                                    }
                                    else
                                    {
                                        ICQuarelioQueryFundListInfoOutputDetail notMoneyDetail = GlobalData.Instance.SolteTorNotMoneyMap[fund.FundCode];
                                        item.Income = notMoneyDetail.NetValue;
                                        // The fourth command part picks the period: D for daily, M
                                        // for one month, Q for three months, Y for one year.
                                        // Anything else falls back to one month.
                                        if (temp[3] == "D")
                                        {
                                            item.Percent = notMoneyDetail.ChangeRate;
                                            item.PerentName="当日涨跌";
                                        }
                                        else if (temp[3] == "M")
                                        {
                                            item.Percent = notMoneyDetail.FundOneMonthReturnRate;
                                            item.PerentName = "一月以来";
                                        }
                                        else if (temp[3] == "Q")
                                        {
                                            item.Percent = notMoneyDetail.FundThreeMonthReturnRate;
                                            item.PerentName = "三月以来";
                                        }
                                        else if (temp[3] == "Y")
                                        {
                                            item.Percent = notMoneyDetail.FundOneYearReturnRate;
                                            item.PerentName = "一年以来";
                                        }
                                        else
                                        {
                                            item.Percent = notMoneyDetail.FundOneMonthReturnRate;
                                            item.PerentName = "一月以来";
                                        }
                                    }
                                    item.IncomeName = GetIncomeName(fund.FundType);
                                    if (string.IsNullOrEmpty(item.PerentName))
                                    {
                                        item.PerentName = GetPercentName(fund.FundType);
                                    }
                                    item.FundNameFont = "15";
                                    item.IncomeColor = "#2CA6E0";
                                    item.PercentColor = GetColor(item.Percent);

                                    item.Percent = GetPercent(item.Percent);
                                    item.Income=GetIncome(item.Income);
                                }
                            }
                            detail.NewsListTitle=InitFundHtml(item);
                        }
                    }
                    else
                    {
                        // Type-1 summaries with fewer than three parts cannot be rendered, so they
                        // are dropped from the list.
                        QueryNewsListByCategoryNameOutput.Detail.Remove(detail);
                    }
                }
            }
        }

        /// <summary>
        /// Fills a fixed 44px-high layout: the fund name on the left at 45% width, and two centred
        /// columns on the right, each with a small label above a large coloured value. Placeholders
        /// 0–7 are font size, name, percent label, percent colour, percent, income label, income
        /// colour and income. Formatting uses the zh-CN culture.
        /// </summary>
        private string InitFundHtml(HtmlItem htmldata)
        {
            string newshtml = string.Format(CultureInfo.GetCultureInfo("zh-CN"),
                                 "<!DOCTYPE HTML>" +
                                 "<html>" +
                                 "<head></head>" +
                                 "<body style=\"margin:0px;padding:0px;border:none;font-family:Helvetica, Arial, sans-serif;font-size:14px;\">" +
                                 "<div style=\"margin:0px;padding:0px;border:none;width:100%;heigth:44px;line-height:44px;overflow:hidden;\">" +
                                 "<div style=\"margin:0px;padding:0px;border:none;float:left;height:44px;width:45%;overflow:hidden;font-size:{0}px;\">{1}</div>"+
                                 "<div style=\"margin:0px;padding:0px;border:none;text-align:right;float:right;height:44px;width:50%;overflow:hidden;\">"+

                                 "<div style=\"margin:0px;padding:0px;border:none;text-align:center;float:left;height:44px;width:50%;line-height:44px;overflow:hidden;\">"+
                                 "<div style=\"height:18px;line-height:26px;text-align:center;font-size:10px;\">{2}</div>"+
                                 "<div style=\"height:26px;line-height:26px;text-align:center;font-size:18px;color:{3};\">{4}</div>"+
                                 "</div>"+

                                 "<div style=\"margin:0px;padding:0px;border:none;text-align:center;float:left;height:44px;width:50%;line-height:44px;overflow:hidden;\">"+
                                 "<div  style=\"height:18px;line-height:26px;text-align:center;font-size:10px;\">{5}</div>"+
                                 "<div style=\"height:26px;line-height:26px;text-align:center;font-size:18px;color:{6};\">{7}</div>"+
                                 "</div>"+

                                 "</div>"+
                                 "</div>" +

                                 "</body>" +
                                 "</html>", htmldata.FundNameFont, htmldata.FundName, htmldata.PerentName, htmldata.PercentColor, htmldata.Percent,htmldata.IncomeName,htmldata.IncomeColor,htmldata.Income);
            return newshtml;
        }

        /// <summary>
        /// Both special fund types share the per-ten-thousand income label; every other type shows
        /// unit net value.
        /// </summary>
        private string GetIncomeName(string fundType)
        {
            switch (fundType)
            {
                case "201005":
                    return "万份收益";
                case "201009":
                    return "万份收益";
                default:
                    return "单位净值";
            }
        }

        /// <summary>
        /// Each special fund type gets its own annualised label; all other types default to the
        /// one-year label.
        /// </summary>
        private string GetPercentName(string fundType)
        {
            switch (fundType)
            {
                case "201005":
                    return "七日年化";
                case "201009":
                    return "上期年化";
                default:
                    return "一年以来";
            }
        }

        /// <summary>
        /// Returns "15" whatever the name, the same size SortHtml assigns directly to FundNameFont.
        /// </summary>
        private string GetFontSize(string fundname)
        {
            return "15";
        }

        /// <summary>
        /// A "-" anywhere in the value gives green and anything else gives red, for example "-1.2%"
        /// is green and "0.00" is red. Empty input yields an empty colour, leaving the CSS value
        /// blank.
        /// </summary>
        private string GetColor(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            
            if (value.Contains("-"))
            {
                return "#32a232";
            }
            else
            {
                return "#f00";
            }
        }

        /// <summary>
        /// Normalises income text to six characters. Longer text is truncated without rounding, so
        /// "1.234567" becomes "1.2345". Shorter text is padded with zeros, with a dot added first
        /// when missing, so "1" becomes "1.0000" and "1.2" becomes "1.2000". Exactly six characters
        /// pass through unchanged.
        /// </summary>
        private string GetIncome(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            if (value.Length>=7)
            {
                return value.Substring(0,6);
            }
            else
            {
                if (value.Contains("."))
                {
                    for (int i = value.Length; i < 6; i++)
                    {
                        value += "0";
                    }
                }
                else
                {
                    value += ".";
                    for (int i = value.Length; i < 6; i++)
                    {
                        value += "0";
                    }
                }
            }
            return value;
        }
        /// <summary>
        /// Strips "%" and normalises to five characters plus "%". "12.3456" becomes "12.34%", "3.5"
        /// becomes "3.500%" and "7" becomes "7.000%". A five-character value such as "-1.23" is
        /// kept as "-1.23%".
        /// </summary>
        private string GetPercent(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            value = value.Replace("%", string.Empty);
            if (value.Length>=6)
            {
                return value.Substring(0,5)+"%";
            }
            else
            {
                if (value.Contains("."))
                {
                    for (int i = value.Length; i < 5; i++)
                    {
                        value += "0";
                    }
                }
                else
                {
                    value += ".";
                    for (int i = value.Length; i < 5; i++)
                    {
                        value += "0";
                    }
                }
            }
            return value + "%";
        }

        #endregion

        #region interface
        /// <summary>
        /// One chart point: a date label in "MM.dd" form and its value.
        /// </summary>
        public class TimeValue
        {
            public TimeValue(string time, double value)
            {
                Time = time;
                Value = value;
            }

            public string Time { get; set; }

            public double Value { get; set; }
        }

        /// <summary>
        /// State shared between controller and view: asset amounts, chart series, the two animation
        /// counters and display flags. Phase 1 moves CurrentItemNO towards TotalItemNO, and phase 2
        /// moves PointY towards TotalPointY.
        /// </summary>
        public class UIData
        {
            private TDLog log = TDLogFactory.GetLog("MyAssetController.UIData");

            public UIData()
            {
                TotalIncomeList = new List<TimeValue>();
                TodayIncomeList = new List<TimeValue>();
                TotalIncomeData = new List<double>();
                NotificationList = new List<NotificationItem>();
            }

            public List<NotificationItem> NotificationList
            {
                get;
                private set;
            }

            public ICQuarelioQueryTotalAssetsOutput Detail
            {
                get;
                set;
            }

            public List<TimeValue> TotalIncomeList
            {
                get;
                private set;
            }
                
            /// <summary>
            /// Interpolated points built by PrepareUiData, ten per step between income entries
            /// after the first.
            /// </summary>
            public List<double> TotalIncomeData
            {
                get;
                set;
            }

            public List<TimeValue> TodayIncomeList
            {
                get;
                set;
            }

            /// <summary>
            /// CallBack sets this to 0 after each refresh.
            /// </summary>
            public int FinishedNo
            {
                get;
                set;
            }

            public double Currency
            {
                get;
                set;
            }

            /// <summary>
            /// Holds the CNY total from the total-assets query. It is added to Currency to make
            /// TotalAssert.
            /// </summary>
            public double Fund
            {
                get;
                set;
            }

            public double USDTotal
            {
                get;
                set;
            }

            public double TotalAssert
            {
                get;
                set;
            }

            /// <summary>
            /// Phase-1 progress; StartAnimation resets it to 0, and it is clamped to TotalItemNO.
            /// </summary>
            public int CurrentItemNO
            {
                get;
                set;
            }


            /// <summary>
            /// Phase-2 progress; it is reset to 0 when phase 1 ends and clamped to TotalPointY.
            /// </summary>
            public int PointY
            {
                get;
                set;
            }

            public int TotalPointY
            {
                get;
                set;
            }

            public int TotalItemNO
            {
                get;
                set;
            }

            /// <summary>
            /// Selects the phase-1 step (3 when 0, otherwise 2) and is passed to the chart calls.
            /// </summary>
            public int Segment
            {
                get;
                set;
            }

            public bool ShouldShow
            {
                get;
                set;
            }

            public bool ShowSelectedAsset
            {
                get;
                set;
            }

            public bool ShowShadow
            {
                get;
                set;
            }

            /// <summary>
            /// Set after the first OnViewAppear so the timer is built only once.
            /// </summary>
            public bool FirstInit
            {
                get;
                set;
            }

            public int Identity
            {
                get;
                set;
            }

            /// <summary>
            /// A value of 6 shortens the timer interval from 15 ms to 10 ms.
            /// </summary>
            public int Version
            {
                get;
                set;
            }

            /// <summary>
            /// PrepareUiData calls this first and then empties the three series lists itself.
            /// </summary>
            public void Clear()
            {
            }
        }

        public class NotificationItem
        {
            public NotificationItem(string title)
            {
                Title = title;
            }

            public string Title
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Display strings for one fund card, filled by SortHtml and substituted into InitFundHtml.
        /// Percent and Income hold the already reformatted text.
        /// </summary>
        public class HtmlItem
        {
            public HtmlItem()
            {
            }

            public string FundName
            {
                get;
                set;
            }

            public string FundNameFont
            {
                get;
                set;
            }

            public string Percent
            {
                get;
                set;
            }

            public string Income
            {
                get;
                set;
            }

            public string IncomeColor
            {
                get;
                set;
            }

            /// <summary>
            /// Label shown above the percent value.
            /// </summary>
            public string PerentName
            {
                get;
                set;
            }

            public string IncomeName
            {
                get;
                set;
            }

            public string PercentColor
            {
                get;
                set;
            }
        }

        public partial interface IMyAssetView : IBaseView
        {
            /// <summary>
            /// Called once, at the end of the second animation phase, only while the persisted
            /// option is still unset.
            /// </summary>
            void ShowTips();
            /// <summary>
            /// Called on every animation tick and after the initial chart set-up to redraw the
            /// chart for the given segment.
            /// </summary>
            void RereshLichart(int segment);

            /// <summary>
            /// Resets the chart before drawing: with segment 0 from PrepareUiData, and with the
            /// current Segment from StartAnimation.
            /// </summary>
            void InitLineChart(int segment);

            /// <summary>
            /// Called when the animation finishes, after the news titles were rewritten into HTML
            /// by SortHtml.
            /// </summary>
            void InitHtml();

            IDcoumentFileView DocumentFileView
            {
                get;
            }
        }
        #endregion
    }
}
