/*
 * Shows a customer's fund trade records in three segments (0, 1 and 2), which the tracking labels
 * call today, history and auto. InitData builds a MultiCommand with one or more queries for the
 * current segment, but only when that segment's cached output is still null. BZCommandExecute runs
 * the queries asynchronously, and QueryFundCallBack stores each result in UIData and merges the
 * account details into AccountMap. PrepareUiData then turns the cached output into RecordItem rows
 * and refreshes the view. Select opens a filter controller for segments 1 and 2; changing the
 * filter re-queries, and UserClickedMenu opens the detail view using the row index in the matching
 * detail list.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.biz;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.mono.biz.gateway.client;

namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// Controller for the trade record screen, bound to an ITradeRecordView through BaseController.
    /// It keeps all screen state in UiData, and it keeps tracking state in OldView and in the
    /// GlobalData singleton.
    /// </summary>
    public class TradeRecordController : BaseController<ITradeRecordView>
    {
        /// <summary>
        /// Tracking label of the view the user came from. Start and SwitchSegment pass it to
        /// pushQueryTrack as the "from" value, then overwrite it with the label of the segment just
        /// shown.
        /// </summary>
        public string OldView = string.Empty;
        /// <summary>
        /// Entry view label taken from OtherParams.EnterView in setOtherParams; it is set together
        /// with OldView.
        /// </summary>
        public string EnterView = string.Empty;
        /// <summary>
        /// Per-screen state shared by every method of the controller: filter inputs, cached query
        /// outputs, the detail lists that row indexes refer to, and the rows shown in the view.
        /// </summary>
        public class UIData
        {
            /// <summary>
            /// Creates the row list, the account map and the three history query inputs, so that
            /// InitInput can set their fields directly. The output properties stay null, and
            /// InitData reads null as "not yet loaded".
            /// </summary>
            public UIData()
            {
                CellList = new List<RecordItem>();

                HistoryTransactionsApplicationListInput = new ICQuarelioQueryHistoryTransactionsApplicationListInput();

                HistoryTransactionsSuccessListInput = new ICQuarelioQueryHistoryTransactionsSuccessListInput();

                HistoryTransactionsSuccessListInput2 = new ICQuarelioQueryHistoryTransactionsSuccessListInput();

                AccountMap = new Dictionary<string, ICFundTransactionsAccountDetail>();
            }
            /// <summary>
            /// Rows shown for the current segment. Clear empties the list and PrepareUiData refills
            /// it in the same order as the segment's detail list, so a row index is also an index
            /// into that list.
            /// </summary>
            public List<RecordItem> CellList { get; set; }

            /// <summary>
            /// Cached query results, one per query. InitData only queries a segment whose output is
            /// null, so a non-null output is served from memory until Reset or a filter change
            /// replaces it.
            /// </summary>
            public ICQuarelioQueryTodayTransactionsApplicationListOutput TodayTransactionsApplicationListOutput { get; set; }

            public ICQuarelioQueryHistoryTransactionsApplicationListOutput HistoryTransactionsApplicationListOutput { get; set; }

            public ICQuarelioQueryHistoryTransactionsSuccessListOutput HistoryTransactionsSuccessListOutput { get; set; }

            public ICQuarelioQueryHistoryTransactionsSuccessListOutput HistoryTransactionsSuccessListOutput2 { get; set; }

            /// <summary>
            /// Maps a transaction account to its account detail and is shared by all three
            /// segments. QueryFundCallBack only adds keys that are not yet present, so the first
            /// detail seen for an account is kept.
            /// </summary>
            public IDictionary<string, ICFundTransactionsAccountDetail> AccountMap { get; set; }

            /// <summary>
            /// Filter inputs for the history application query and the two history success queries.
            /// InitInput fills them in, and the Select callbacks change them.
            /// </summary>
            public ICQuarelioQueryHistoryTransactionsApplicationListInput HistoryTransactionsApplicationListInput { get; set; }

            public ICQuarelioQueryHistoryTransactionsSuccessListInput HistoryTransactionsSuccessListInput { get; set; }

            public ICQuarelioQueryHistoryTransactionsSuccessListInput HistoryTransactionsSuccessListInput2 { get; set; }

            /// <summary>
            /// Detail lists kept by QueryFundCallBack for UserClickedMenu and RefreshTodayRecord.
            /// Each is the Detail list of the matching output, so its order matches the order
            /// PrepareUiData builds rows in.
            /// </summary>
            public IList<ICQuarelioQueryHistoryTransactionsApplicationListOutputDetail> HistoryDetailList { get; set; }

            public IList<ICQuarelioQueryHistoryTransactionsSuccessListOutputDetail> HistorySuccessDetailList { get; set; }

            public IList<ICQuarelioQueryHistoryTransactionsSuccessListOutputDetail> HistorySuccessDetailList2 { get; set; }

            public IList<ICQuarelioQueryTodayTransactionsApplicationListOutputDetail> TodayDetailList { get; set; }

            /// <summary>
            /// Current segment: 0, 1 or 2. OnGestureEvent keeps it between 0 and 2 when it moves
            /// it, and every switch on it handles only those three values.
            /// </summary>
            public int segmentType { get; set; }

            /// <summary>
            /// Start sets this to true. The Select callbacks set it to false when the user confirms
            /// a filter identical to the current one, in which case no query is issued.
            /// </summary>
            public bool QueryData { get; set; }

            public int PageNo
            {
                get
                {
                    return int.MaxValue;
                }
            }

            public int Pageindex { get; set; }

            public DateTime Begintime { get; set; }

            public DateTime Endtime { get; set; }

            public bool Running { get; set; }

            public bool Running1 { get; set; }

            public String TrustType { get; set; }

            public String PassivityType { get; set; }

            public String State { get; set; }

            /// <summary>
            /// Row index stored by UserClickedMenu. RefreshTodayRecord later uses it to find the
            /// same today row and today detail.
            /// </summary>
            public int SelectedMenuIndex { get; set; }

            /// <summary>
            /// Empties only the row list; cached outputs, detail lists and the account map are
            /// kept.
            /// </summary>
            public void Clear()
            {
                CellList.Clear();
            }
        }

        /// <summary>
        /// One display row. Every field is a preformatted string, so all formatting happens in
        /// PrepareUiData before the row is built.
        /// </summary>
        public class RecordItem
        {
            /// <summary>
            /// Builds a row with all seven fields set to empty strings.
            /// </summary>
            public RecordItem()
                : this(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty)
            {

            }

            public RecordItem(string date, string fundname, string fundname2, string tradetype, string value, string bank, string state)
            {
                Date = date;
                FundName = fundname;
                FundName2 = fundname2;
                TradeType = tradetype;
                Value = value;
                Bank = bank;
                State = state;
            }
            public string Date { get; set; }
            public string FundName { get; set; }
            public string FundName2 { get; set; }
            public string TradeType { get; set; }
            public string Value { get; set; }
            public string Bank { get; set; }
            public string State { get; set; }
        }

        /// <summary>
        /// UiData is created here, so it is never null for this controller, and its setter is
        /// private.
        /// </summary>
        public TradeRecordController()
        {
            this.UiData = new UIData();
        }

        /// <summary>
        /// Screen title: "交易记录", meaning "trade records".
        /// </summary>
        public override string Title
        {
            get
            {
                return "交易记录";
            }
        }

        /// <summary>
        /// Returns FunctionCode, which Start sets either from OtherParams or to its default.
        /// </summary>
        public override string FuncCode
        {
            get
            {
                return FunctionCode;
            }
        }

        /// <summary>
        /// Launch parameters: the starting segment, the function code and the entry view label.
        /// setOtherParams accepts only this type.
        /// </summary>
        public class OtherParams
        {
            public OtherParams()
            {
            }
            public int InitSegmentType { get; set; }
            public string Functioncode { get; set; }
            public string EnterView { get; set; }
        }

        public TradeRecordController.OtherParams OtherParam { get; set; }

        /// <summary>
        /// Horizontal swipes move between the three segments. The event is marked handled only when
        /// the segment actually changes, so a swipe past either end is left for other handlers.
        /// Example: on segment 2, SlideToLeft fails the check segmentType &lt; 2 and does nothing,
        /// while SlideToRight moves to 1.
        /// </summary>
        public override void OnGestureEvent(GlobalEventGestureArgs e)
        {
            switch (e.GestureType)
            {
                case GestureOperateType.SlideToRight:
                    // The upper bound of 2 keeps an out-of-range value from being decremented;
                    // valid values 1 and 2 become 0 and 1.
                    if (this.UiData.segmentType > 0 && this.UiData.segmentType <= 2)
                    {
                        this.UiData.segmentType--;
                        this.HomeView.ChangeSegment();
                        e.Handled = true;
                    }
                    break;
                case GestureOperateType.SlideToLeft:

                    // Segment 2 is the last one, so only 0 and 1 can advance.
                    if (this.UiData.segmentType < 2)
                    {
                        this.UiData.segmentType++;
                        this.HomeView.ChangeSegment();
                        e.Handled = true;
                    }
                    break;
            }
        }

        public UIData UiData { get; private set; }

        public string FunctionCode { get; set; }

        /// <summary>
        /// Any argument that is not an OtherParams is ignored, including null. In that case
        /// OtherParam stays null and Start falls back to its defaults.
        /// </summary>
        public override void setOtherParams(object otheParams)
        {
            if (otheParams is OtherParams)
            {
                base.setOtherParams(otheParams);
                this.OtherParam = (OtherParams)otheParams;

                // The entry view becomes the first "from" label that Start passes to
                // pushQueryTrack.
                OldView = EnterView = OtherParam.EnterView;
            }
        }

        /// <summary>
        /// The first time a title button is clicked while GlobalData.NeedTrack is false, this
        /// records a track event and sets the global tracking fields. Setting NeedTrack to true
        /// makes later clicks skip the event until something clears it again. Base handling always
        /// runs afterwards.
        /// </summary>
        public override void OnTitleLeftButtonClicked(object sender, EventArgs e)
        {
            if (!GlobalData.Instance.NeedTrack)
            {
                this.pushQueryTrack(OldView, "traderecord", "leftZone");
                GlobalData.Instance.NeedTrack = true;
                GlobalData.Instance.OldView = OldView;
                GlobalData.Instance.TradeType = "traderecord";
            }
            base.OnTitleLeftButtonClicked(sender, e);
        }

        /// <summary>
        /// Same as the left button, but it also sets NeedTrackClose. OnViewAppear later checks that
        /// flag to record a return track using GlobalData.OldView.
        /// </summary>
        public override void OnTitleRightButtonClicked(object sender, EventArgs e)
        {
            if (!GlobalData.Instance.NeedTrack)
            {
                this.pushQueryTrack(OldView, "traderecord", "rightZoon");
                GlobalData.Instance.NeedTrack = true;
                GlobalData.Instance.NeedTrackClose = true;
                GlobalData.Instance.OldView = OldView;
                GlobalData.Instance.TradeType = "traderecord";
            }
            base.OnTitleRightButtonClicked(sender, e);
        }

        /// <summary>
        /// Resets the filters and paging, picks the starting segment and records the view track.
        /// base.Start runs last, so all of this state is already in place when the base start logic
        /// runs.
        /// </summary>
        public override void Start(bool animated)
        {
            // Restores every filter input to its default three-month range, discarding any filter
            // chosen during an earlier visit.
            this.InitInput();
            UiData.Running = false;
            UiData.Pageindex = 0;
            this.UiData.QueryData = true;
            GlobalData.Instance.NeedTrackClose = false;
            // The starting segment and function code come from the launch parameters. Without
            // them, segmentType keeps its current value, which is 0 on a new controller.
            if (this.OtherParam != null)
            {
                this.FunctionCode = this.OtherParam.Functioncode;
                this.UiData.segmentType = this.OtherParam.InitSegmentType;
            }
            else
            {
                // Default function code used when no OtherParams was supplied.
                this.FunctionCode = "28";
            }

            // Records a move from OldView to the starting segment's label and makes that label the
            // new OldView. A segmentType outside 0 to 2 records nothing.
            switch (this.UiData.segmentType)
            {
                case 0:
                    this.pushQueryTrack(OldView, "traderecord", "view_today");
                    OldView = "view_today";
                    break;
                case 1:
                    this.pushQueryTrack(OldView, "traderecord", "view_history");
                    OldView = "view_history";
                    break;
                case 2:
                    this.pushQueryTrack(OldView, "traderecord", "view_auto");
                    OldView = "view_auto";
                    break;
            }
            base.Start(animated);
        }

        /// <summary>
        /// After base handling, records a track from "rightZoon" back to GlobalData.OldView, but
        /// only when the right title button set NeedTrackClose before the view appeared again.
        /// Start clears that flag.
        /// </summary>
        public override void OnViewAppear(IBaseView view)
        {
            base.OnViewAppear(view);
            if (GlobalData.Instance.NeedTrackClose)
            {
                this.pushQueryTrack("rightZoon", "traderecord", GlobalData.Instance.OldView);
            }
        }

        /// <summary>
        /// Drops only the today cache, so the next InitData for segment 0 fetches fresh data. The
        /// history caches survive a reset.
        /// </summary>
        public override void Reset()
        {
            this.UiData.TodayTransactionsApplicationListOutput = null;
            base.Reset();
        }

        /// <summary>
        /// Loads the current segment's data. It clears the rows, then queues queries only for a
        /// segment whose cache is null. If it queued any, it runs them asynchronously with
        /// QueryFundCallBack; otherwise it rebuilds the rows from the cache at once. Example:
        /// switching to segment 1 for the first time runs two queries, while switching back to it
        /// later only calls PrepareUiData.
        /// </summary>
        protected override void InitData()
        {
            // Clearing first means the view has no rows from another segment while the
            // asynchronous query is running.
            this.UiData.Clear();
            MultiCommand multi = new MultiCommand();
            switch (this.UiData.segmentType)
            {
                case 0:
                    // The today query takes the customer number from GlobalData and asks for
                    // int.MaxValue rows, so all of today's records arrive in one page.
                    if (UiData.TodayTransactionsApplicationListOutput == null)
                    {
                        ICQuarelioQueryTodayTransactionsApplicationListCommand query = fundBiz.GetQuarelioQueryTodayTransactionsApplicationListCommand(this, null, "0", 0, int.MaxValue,
                                                                                                                                                  GlobalData.Instance.CustomNo,
                                                                                                                                                  string.Empty, "0", string.Empty);
                        multi.CommandList.Add(query);
                    }

                    break;
                case 1:
                    // The application list and the success list are queued together.
                    // UserClickedMenu matches application rows against success rows by
                    // ApplicationNo, so both lists must be loaded for segment 1.
                    if (UiData.HistoryTransactionsApplicationListOutput == null)
                    {
                        ICQuarelioQueryHistoryTransactionsApplicationListCommand query = fundBiz.GetQuarelioQueryHistoryTransactionsApplicationListCommand(this, null, UiData.HistoryTransactionsApplicationListInput);

                        multi.CommandList.Add(query);

                        ICQuarelioQueryHistoryTransactionsSuccessListCommand succQuery = fundBiz.GetQuarelioQueryHistoryTransactionsSuccessListCommand(this, null, this.UiData.HistoryTransactionsSuccessListInput);

                        multi.CommandList.Add(succQuery);
                    }
                    break;
                case 2:
                    // Segment 2 only needs the second success query, whose input is
                    // HistoryTransactionsSuccessListInput2.
                    if (UiData.HistoryTransactionsSuccessListOutput2 == null)
                    {
                        ICQuarelioQueryHistoryTransactionsSuccessListCommand query = fundBiz.GetQuarelioQueryHistoryTransactionsSuccessListCommand(this, null, UiData.HistoryTransactionsSuccessListInput2);

                        multi.CommandList.Add(query);
                    }
                    break;
            }

            // Receiver and CallBack are set before execution so that QueryFundCallBack receives
            // the finished MultiCommand.
            if (multi.CommandList.Count > 0)
            {
                multi.Receiver = this;
                multi.CallBack = QueryFundCallBack;
                BZCommandExecute.getInstance().AsynExecute(multi);
            }
            else
            {
                // Everything needed is already cached, so rows are rebuilt without a round trip.
                PrepareUiData();
            }
        }

        /// <summary>
        /// Re-runs the segment 2 success query after a filter change. It clears the rows and resets
        /// paging, then lets QueryFundCallBack replace HistoryTransactionsSuccessListOutput2 and
        /// rebuild the rows.
        /// </summary>
        private void QueryHistorySuccessRecord()
        {
            this.UiData.Clear();
            UiData.Running1 = false;
            // Back to the first page, so the new filter's results start from the beginning.
            this.UiData.HistoryTransactionsSuccessListInput2.PageIndex = 0;
            MultiCommand multi = new MultiCommand();
            ICQuarelioQueryHistoryTransactionsSuccessListCommand query = fundBiz.GetQuarelioQueryHistoryTransactionsSuccessListCommand(this, null, UiData.HistoryTransactionsSuccessListInput2);

            multi.CommandList.Add(query);

            multi.Receiver = this;
            multi.CallBack = QueryFundCallBack;
            BZCommandExecute.getInstance().AsynExecute(multi);
        }

        /// <summary>
        /// Re-runs both segment 1 queries after a filter change, resetting paging first. Both
        /// inputs already hold the same date range, because the Select callback copies it into each
        /// before calling this.
        /// </summary>
        private void QueryHistoryRecord()
        {
            this.UiData.Clear();
            UiData.Running = false;
            UiData.Pageindex = 0;
            this.UiData.HistoryTransactionsApplicationListInput.PageIndex = 0;
            MultiCommand multi = new MultiCommand();
            // The success query is queued before the application query. QueryFundCallBack tells
            // the results apart by command type, so the order does not change which cache each
            // result lands in.
            ICQuarelioQueryHistoryTransactionsSuccessListCommand query = fundBiz.GetQuarelioQueryHistoryTransactionsSuccessListCommand(this, null, UiData.HistoryTransactionsSuccessListInput);

            multi.CommandList.Add(query);

            ICQuarelioQueryHistoryTransactionsApplicationListCommand queryApp = fundBiz.GetQuarelioQueryHistoryTransactionsApplicationListCommand(this, null, UiData.HistoryTransactionsApplicationListInput);

            multi.CommandList.Add(queryApp);

            multi.Receiver = this;
            multi.CallBack = QueryFundCallBack;
            BZCommandExecute.getInstance().AsynExecute(multi);
        }
        /// <summary>
        /// Opens the filter dialog for the current segment and handles its confirmation. Segment 1
        /// uses ComplexSelectController and segment 2 uses PassivityTradeController; segment 0 has
        /// no filter, so nothing happens there. Each dialog starts from the current input values
        /// and display labels.
        /// </summary>
        public void Select()
        {
            if (this.UiData.segmentType == 1)
            {
                ComplexSelectController controller = new ComplexSelectController();
                controller.SetHomeView(this.HomeView.ComplexSelectView);

                controller.StartTime = UiData.HistoryTransactionsApplicationListInput.BeginDate;
                controller.EndTime = UiData.HistoryTransactionsApplicationListInput.EndDate;
                controller.RealState = UiData.HistoryTransactionsApplicationListInput.QueryContentType;
                controller.RealTrustType = UiData.HistoryTransactionsApplicationListInput.TransactionsType;
                controller.State = UiData.State;
                controller.TrustType = UiData.TrustType;

                // Notify type 1 is the confirmation. Invalid ranges show a dialog and leave the
                // selector open. An unchanged filter closes it without a query. Any other change
                // is copied into the inputs and starts a new query.
                controller.Notify += new ControllerNotifyDelegate((sender, e) =>
                {
                    switch (e.NotifyType)
                    {
                        case 1:
                            ComplexSelectController complexController = (ComplexSelectController)sender;
                            // Rejects a start after the end ("初始时间不能大于结束时间": the start time cannot
                            // be later than the end time).
                            if (complexController.StartTime > complexController.EndTime)
                            {
                                this.ShowDialog("初始时间不能大于结束时间", string.Empty);
                                return;
                            }
                            // DateDiff returns whole days, so a range of up to 366 days is
                            // accepted. A range of 367 days shows "查询时间不能超过一年" (the query period
                            // cannot exceed one year).
                            if (this.DateDiff(complexController.EndTime, complexController.StartTime) > 366)
                            {
                                this.ShowDialog("查询时间不能超过一年", string.Empty);
                                return;
                            }
                            // The filter counts as unchanged when both type codes match and both
                            // dates fall on the same calendar day. Times of day are ignored
                            // because the dates are compared through their "yyyyMMdd" strings.
                            if (UiData.HistoryTransactionsApplicationListInput.QueryContentType == complexController.RealState && UiData.HistoryTransactionsApplicationListInput.TransactionsType == complexController.RealTrustType)
                            {
                                if (UiData.HistoryTransactionsApplicationListInput.BeginDate.ToString("yyyyMMdd") == complexController.StartTime.ToString("yyyyMMdd"))
                                {
                                    if (UiData.HistoryTransactionsApplicationListInput.EndDate.ToString("yyyyMMdd") == complexController.EndTime.ToString("yyyyMMdd"))
                                    {
                                        UiData.QueryData = false;
                                        sender.Close();
                                        return;
                                    }
                                }
                            }
                            // Type codes and dates go into the application input, but only the
                            // dates go into the success input, so both segment 1 queries cover the
                            // same period.
                            UiData.HistoryTransactionsApplicationListInput.QueryContentType = complexController.RealState;
                            UiData.HistoryTransactionsApplicationListInput.TransactionsType = complexController.RealTrustType;
                            UiData.HistoryTransactionsApplicationListInput.BeginDate = complexController.StartTime;
                            UiData.HistoryTransactionsApplicationListInput.EndDate = complexController.EndTime;
                            UiData.HistoryTransactionsSuccessListInput.BeginDate = complexController.StartTime;
                            UiData.HistoryTransactionsSuccessListInput.EndDate = complexController.EndTime;
                            // Display labels are stored so that the next Select shows the same
                            // choice.
                            UiData.State = complexController.State;
                            UiData.TrustType = complexController.TrustType;
                            // The query is started before the dialog is closed; its result arrives
                            // later through QueryFundCallBack.
                            this.QueryHistoryRecord();
                            sender.Close();
                            break;

                    }
                });
                controller.Start();
            }
            else if (this.UiData.segmentType == 2)
            {
                // Segment 2 filter: a date range plus one type code, which goes into
                // HistoryTransactionsSuccessListInput2.
                PassivityTradeController controller = new PassivityTradeController();
                controller.StartTime = UiData.HistoryTransactionsSuccessListInput2.BeginDate;
                controller.EndTime = UiData.HistoryTransactionsSuccessListInput2.EndDate;
                controller.RealPassivityType = UiData.HistoryTransactionsSuccessListInput2.TransactionsType;
                controller.PassivityType = this.UiData.PassivityType;
                controller.SetHomeView(this.HomeView.PassivityTradeView);
                // Applies the same validation and unchanged-filter check as segment 1, but
                // compares only the type code and the dates of the second success input.
                controller.Notify += new ControllerNotifyDelegate((sender, e) =>
                {
                    switch (e.NotifyType)
                    {
                        case 1:
                            PassivityTradeController passivityController = (PassivityTradeController)sender;
                            if (passivityController.StartTime > passivityController.EndTime)
                            {
                                this.ShowDialog("初始时间不能大于结束时间", string.Empty);
                                return;
                            }
                            if (this.DateDiff(passivityController.EndTime, passivityController.StartTime) > 366)
                            {
                                this.ShowDialog("查询时间不能超过一年", string.Empty);
                                return;
                            }
                            if (UiData.HistoryTransactionsSuccessListInput2.TransactionsType == passivityController.RealPassivityType)
                            {
                                if (UiData.HistoryTransactionsSuccessListInput2.BeginDate.ToString("yyyyMMdd") == passivityController.StartTime.ToString("yyyyMMdd"))
                                {
                                    if (UiData.HistoryTransactionsSuccessListInput2.EndDate.ToString("yyyyMMdd") == passivityController.EndTime.ToString("yyyyMMdd"))
                                    {
                                        UiData.QueryData = false;
                                        sender.Close();
                                        return;
                                    }
                                }
                            }
                            UiData.HistoryTransactionsSuccessListInput2.TransactionsType = passivityController.RealPassivityType;
                            UiData.HistoryTransactionsSuccessListInput2.BeginDate = passivityController.StartTime;
                            UiData.HistoryTransactionsSuccessListInput2.EndDate = passivityController.EndTime;
                            UiData.PassivityType = passivityController.PassivityType;
                            // Re-queries segment 2 with the new type and range.
                            this.QueryHistorySuccessRecord();
                            sender.Close();
                            break;
                    }
                });
                controller.Start();
            }


        }

        /// <summary>
        /// Returns the absolute difference between two times in whole days, truncated and
        /// independent of argument order. Example: two times 47 hours apart in either order give 1.
        /// </summary>
        private int DateDiff(DateTime d1, DateTime d2)
        {
            TimeSpan d1Span = new TimeSpan(d1.Ticks);
            TimeSpan d2Span = new TimeSpan(d2.Ticks);
            // Duration makes the span non-negative, so a reversed pair gives the same count.
            TimeSpan diffSpan = d1Span.Subtract(d2Span).Duration();

            return diffSpan.Days;
        }



        /// <summary>
        /// Marks the row at SelectedMenuIndex as "已撤单" (cancelled) in both the row list and the
        /// today detail list, and sets CanCancel to "0". It assumes segment 0 is showing and that
        /// UserClickedMenu stored the index, since it indexes TodayDetailList with that index.
        /// </summary>
        public void RefreshTodayRecord()
        {
            this.UiData.CellList[this.UiData.SelectedMenuIndex].State = "已撤单";
            this.UiData.TodayDetailList[UiData.SelectedMenuIndex].ConfirmInfo = "已撤单";
            this.UiData.TodayDetailList[UiData.SelectedMenuIndex].CanCancel = "0";
            this.HomeView.RefreshUI();
        }

        /// <summary>
        /// Builds the parameters for the detail screen from the clicked row and asks for a switch
        /// to TRADE_RECORD_DETAIL. menuIndex indexes the current segment's detail list directly,
        /// which relies on PrepareUiData having built the rows in that list's order. The bank name
        /// comes from AccountMap by indexer, which throws if the row's account was never added.
        /// </summary>
        public void UserClickedMenu(int menuIndex)
        {
            this.UiData.SelectedMenuIndex = menuIndex;
            TradeRecordDetailController controller = new TradeRecordDetailController();
            controller.SetHomeView(this.HomeView.TradeDetailView);
            TradeRecordDetailController.OtherParams otherparam = new TradeRecordDetailController.OtherParams();
            // The detail screen receives the segment so it knows which of the detail fields set
            // below to read.
            otherparam.Segment = UiData.segmentType;

            if (UiData.segmentType == 0)
            {
                ICQuarelioQueryTodayTransactionsApplicationListOutputDetail intTodayDetail = UiData.TodayDetailList[menuIndex];

                // A today application has one ApplyAmount. When the type's unit is "元" (yuan), it
                // is passed as a money amount with zero share; otherwise it is passed as a share
                // count with zero amount. Example: ApplyAmount 500 with another unit gives
                // TradeAmount 0 and TradeShare 500.
                if (FundBiz.GetAmountUnit(UiData.TodayDetailList[menuIndex].TransactionsType) == "元")
                {
                    otherparam.TradeAmount = intTodayDetail.ApplyAmount;

                    otherparam.TradeShare = 0.00;
                }
                else
                {
                    otherparam.TradeAmount = 0;
                    otherparam.TradeShare = intTodayDetail.ApplyAmount;
                }
                otherparam.ApplyOrTrade = false;
                otherparam.TodayDetail = UiData.TodayDetailList[menuIndex];
                otherparam.EnterView = OldView;
                otherparam.Controller = this;
                // Today rows also pass this controller, which gives the detail screen a reference
                // back to the list.
                otherparam.Bank = UiData.AccountMap[UiData.TodayDetailList[menuIndex].TransactionsAccount].TransactionsName;
                controller.EnterView = "view_today";
                this.pushQueryTrack(OldView, "traderecord", "view_todaydetail");
            }
            else if (UiData.segmentType == 1)
            {
                // If a success record has the same ApplicationNo, its confirmed share and amount
                // are used and ApplyOrTrade is set to true. Only the first match is used.
                foreach (ICQuarelioQueryHistoryTransactionsSuccessListOutputDetail hssDetail in UiData.HistorySuccessDetailList)
                {
                    if (hssDetail.ApplicationNo == UiData.HistoryDetailList[menuIndex].ApplicationNo)
                    {
                        otherparam.TradeShare = hssDetail.ConfirmShare;
                        otherparam.TradeAmount = hssDetail.ConfirmAmount;
                        otherparam.ApplyOrTrade = true;
                        break;
                    }
                }
                // Without a confirmed match, the applied share and amount from the application
                // record are passed.
                if (!otherparam.ApplyOrTrade)
                {
                    otherparam.TradeShare = UiData.HistoryDetailList[menuIndex].ApplyShare;
                    otherparam.TradeAmount = UiData.HistoryDetailList[menuIndex].ApplyAmount;
                }
                otherparam.Bank = UiData.AccountMap[UiData.HistoryDetailList[menuIndex].TransactionsAccount].TransactionsName;
                otherparam.EnterView = OldView;
                otherparam.HistoryDetail = UiData.HistoryDetailList[menuIndex];
                controller.EnterView = "view_history";

                this.pushQueryTrack(OldView, "traderecord", "view_historydetail");
            }
            else
            {
                // Segment 2 rows are always confirmed trades, so the confirmed amount and share
                // are passed and ApplyOrTrade is true.
                otherparam.Bank = UiData.AccountMap[UiData.HistorySuccessDetailList2[menuIndex].TransactionsAccount].TransactionsName;
                otherparam.HistorySuccessDetail = this.UiData.HistorySuccessDetailList2[menuIndex];
                otherparam.TradeAmount = this.UiData.HistorySuccessDetailList2[menuIndex].ConfirmAmount;
                otherparam.TradeShare = this.UiData.HistorySuccessDetailList2[menuIndex].ConfirmShare;
                otherparam.ApplyOrTrade = true;
                otherparam.EnterView = OldView;
                controller.EnterView = "view_auto";
                this.pushQueryTrack(OldView, "traderecord", "view_autodetail");
            }
            // The controller built above receives SetHomeView and EnterView here. The view switch
            // itself is requested through the global event with otherparam attached.
            this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventsType.RequestSwitchView, ClientFunction.TRADE_RECORD_DETAIL, otherparam));
        }

        /// <summary>
        /// Chooses which figure a row shows: the amount, unless it is below 0.0001, in which case
        /// the share. The chosen figure is formatted with 2 decimal places. Example: amount 0 and
        /// share 150.5 formats 150.5; amount 200 and share 80 formats 200.
        /// </summary>
        private string GetAmonut(double amount, double share)
        {
            double showamount = amount < 0.0001 ? share : amount;
            return FundBiz.GetFormattedNumber(showamount, 2);
        }

        /// <summary>
        /// Stores the results of a finished query batch and rebuilds the rows. A command that fails
        /// CheckCommand is dropped without touching the state. Each sub-command is recognised by
        /// its type: the today query fills the today cache, the history application query fills the
        /// application cache, and a success query fills one of two success caches depending on its
        /// input's type code.
        /// </summary>
        private void QueryFundCallBack(BaseCommand command)
        {
            // On a rejected command the rows stay as InitData left them, which is empty after its
            // Clear.
            if (!this.CheckCommand(command))
            {
                return;
            }
            MultiCommand multi = (MultiCommand)command;
            foreach (BaseCommand comm in multi.CommandList)
            {
                // Each result merges its account details into AccountMap and then replaces its
                // detail list and cached output. The detail list and the output's Detail are the
                // same list, so the row order matches the index order.
                if (comm is ICQuarelioQueryTodayTransactionsApplicationListCommand)
                {
                    ICQuarelioQueryTodayTransactionsApplicationListCommand todayappCommand = (ICQuarelioQueryTodayTransactionsApplicationListCommand)comm;

                    if (todayappCommand.Output.TransactionsAccountDetail.Count != 0 && UiData.AccountMap != null)
                    {
                        foreach (ICFundTransactionsAccountDetail accountDetail in todayappCommand.Output.TransactionsAccountDetail)
                        {
                            // An existing key is kept, which avoids the exception Add would throw
                            // on a duplicate key when several queries return the same account.
                            if (!UiData.AccountMap.ContainsKey(accountDetail.TransactionsAccount))
                            {
                                UiData.AccountMap.Add(accountDetail.TransactionsAccount, accountDetail);
                            }
                        }
                    }

                    // Setting the output also marks the segment as loaded, so later InitData calls
                    // for it skip the query.
                    UiData.TodayDetailList = todayappCommand.Output.Detail;


                    this.UiData.TodayTransactionsApplicationListOutput = todayappCommand.Output;
                }
                else if (comm is ICQuarelioQueryHistoryTransactionsApplicationListCommand)
                {
                    ICQuarelioQueryHistoryTransactionsApplicationListCommand todayappCommand = (ICQuarelioQueryHistoryTransactionsApplicationListCommand)comm;
                    if (todayappCommand.Output.TransactionsAccountDetail.Count != 0 && UiData.AccountMap != null)
                    {
                        foreach (ICFundTransactionsAccountDetail accountDetail in todayappCommand.Output.TransactionsAccountDetail)
                        {
                            if (!UiData.AccountMap.ContainsKey(accountDetail.TransactionsAccount))
                            {
                                UiData.AccountMap.Add(accountDetail.TransactionsAccount, accountDetail);
                            }
                        }
                    }

                    UiData.HistoryDetailList = todayappCommand.Output.Detail;


                    this.UiData.HistoryTransactionsApplicationListOutput = todayappCommand.Output;
                }
                else if (comm is ICQuarelioQueryHistoryTransactionsSuccessListCommand)
                {
                    ICQuarelioQueryHistoryTransactionsSuccessListCommand todayappCommand = (ICQuarelioQueryHistoryTransactionsSuccessListCommand)comm;
                    // The two success queries differ only by TransactionsType. Segment 1's input
                    // uses "0001" and goes to the first cache; every other code, including segment
                    // 2's "0012", goes to the second cache.
                    if (todayappCommand.Input.TransactionsType == "0001")
                    {
                        // On this path accounts are merged only when the result has detail rows.
                        if (todayappCommand.Output.Detail.Count != 0)
                        {
                            foreach (ICFundTransactionsAccountDetail accountDetail in todayappCommand.Output.TransactionsAccountDetail)
                            {
                                if (!UiData.AccountMap.ContainsKey(accountDetail.TransactionsAccount))
                                {
                                    UiData.AccountMap.Add(accountDetail.TransactionsAccount, accountDetail);
                                }
                            }
                        }
                        this.UiData.HistoryTransactionsSuccessListOutput = todayappCommand.Output;
                        UiData.HistorySuccessDetailList = todayappCommand.Output.Detail;
                    }
                    else
                    {
                        // The second success result merges its accounts unconditionally and
                        // replaces the segment 2 cache.
                        foreach (ICFundTransactionsAccountDetail accountDetail in todayappCommand.Output.TransactionsAccountDetail)
                        {
                            if (!UiData.AccountMap.ContainsKey(accountDetail.TransactionsAccount))
                            {
                                UiData.AccountMap.Add(accountDetail.TransactionsAccount, accountDetail);
                            }
                        }
                        this.UiData.HistoryTransactionsSuccessListOutput2 = todayappCommand.Output;
                        this.UiData.HistorySuccessDetailList2 = todayappCommand.Output.Detail;
                    }
                }
            }
            // Rows are rebuilt once, after every result in the batch has been stored.
            PrepareUiData();
        }

        /// <summary>
        /// Returns the account's display name from AccountMap, or null when the account is not in
        /// the map. The row then shows no bank.
        /// </summary>
        public string GetTransactionAccountName(string transactionAccount)
        {
            if (UiData.AccountMap != null && UiData.AccountMap.ContainsKey(transactionAccount))
            {
                return UiData.AccountMap[transactionAccount].TransactionsName;
            }
            // A null return ends up as a null Bank field on the row.
            return null;
        }

        private void OnSelectDisplayModeCallback(SimpleSelectController sender, SimpleSelectDataArgs selectedData)
        {
            sender.Close();
        }

        public void LoadMore()
        {
        }

        private void LoadMoreCallBack(BaseCommand command)
        {
            if (!this.CheckCommand(command))
            {
                return;
            }
            MultiCommand multi = (MultiCommand)command;
            foreach (BaseCommand comm in multi.CommandList)
            {
                if (comm is ICQuarelioQueryHistoryTransactionsApplicationListCommand)
                {
                    ICQuarelioQueryHistoryTransactionsApplicationListCommand todayappCommand = (ICQuarelioQueryHistoryTransactionsApplicationListCommand)comm;

                    if (todayappCommand.Output.TransactionsAccountDetail.Count != 0 && UiData.AccountMap != null)
                    {
                        foreach (ICFundTransactionsAccountDetail accountDetail in todayappCommand.Output.TransactionsAccountDetail)
                        {
                            if (!UiData.AccountMap.ContainsKey(accountDetail.TransactionsAccount))
                            {
                                UiData.AccountMap.Add(accountDetail.TransactionsAccount, accountDetail);
                            }
                        }
                    }

                    if (todayappCommand.Output.Detail.Count != 0 && this.UiData.CellList != null)
                    {
                        foreach (ICQuarelioQueryHistoryTransactionsApplicationListOutputDetail detail in todayappCommand.Output.Detail)
                        {
                            this.UiData.HistoryDetailList.Add(detail);
                        }
                        foreach (ICQuarelioQueryHistoryTransactionsApplicationListOutputDetail detail in todayappCommand.Output.Detail)
                        {
                            this.UiData.CellList.Add(
                                                            new RecordItem(
                                                                detail.ApplicationDate.ToString("yyyy-MM-dd"),
                                                                FundBiz.GetInstance().GetFundName(detail.FundCode),
                                                                string.Empty,
                                                                detail.TransactionsName,
                                                                GetAmonut(detail.ApplyAmount, detail.ApplyShare) + FundBiz.GetAmountUnit(detail.TransactionsType),
                                                                GetTransactionAccountName(detail.TransactionsAccount),
                                                                detail.ConfirmInfo));
                        }
                    }
                }
                else if (comm is ICQuarelioQueryHistoryTransactionsSuccessListCommand)
                {
                    ICQuarelioQueryHistoryTransactionsSuccessListCommand todayappCommand = (ICQuarelioQueryHistoryTransactionsSuccessListCommand)comm;
                    if (todayappCommand.Input.TransactionsType == "0012")
                    {
                        if (todayappCommand.Output.TransactionsAccountDetail.Count != 0 && UiData.AccountMap != null)
                        {
                            foreach (ICFundTransactionsAccountDetail accountDetail in todayappCommand.Output.TransactionsAccountDetail)
                            {
                                if (!UiData.AccountMap.ContainsKey(accountDetail.TransactionsAccount))
                                {
                                    UiData.AccountMap.Add(accountDetail.TransactionsAccount, accountDetail);
                                }
                            }
                        }
                        if (todayappCommand.Output.Detail.Count != 0 && this.UiData.CellList != null)
                        {
                            if (this.UiData.HistorySuccessDetailList2 == null)
                            {
                                this.UiData.HistorySuccessDetailList2 = new List<ICQuarelioQueryHistoryTransactionsSuccessListOutputDetail>();
                            }
                            foreach (ICQuarelioQueryHistoryTransactionsSuccessListOutputDetail detail in todayappCommand.Output.Detail)
                            {
                                this.UiData.HistorySuccessDetailList2.Add(detail);
                            }
                            foreach (ICQuarelioQueryHistoryTransactionsSuccessListOutputDetail detail in todayappCommand.Output.Detail)
                            {
                                this.UiData.CellList.Add(
                                                            new RecordItem(
                                                                detail.TransactionDate.ToString("yyyy-MM-dd"),
                                                                FundBiz.GetInstance().GetFundName(detail.FundCode),
                                                                string.Empty,
                                                                detail.TransactionsName,
                                                                GetAmonut(detail.SuccessAmount, detail.ConfirmShare) + FundBiz.GetAmountUnit(detail.TransactionsType),
                                                                GetTransactionAccountName(detail.TransactionsAccount),
                                                                "交易成功"));
                            }
                        }
                    }
                    else
                    {
                        foreach (ICQuarelioQueryHistoryTransactionsSuccessListOutputDetail detail in todayappCommand.Output.Detail)
                        {
                            this.UiData.HistorySuccessDetailList.Add(detail);
                        }
                    }
                }
            }
            HomeView.RefreshUI();
        }

        /// <summary>
        /// Rebuilds the row list for the current segment from its cached output, then refreshes the
        /// view. A segment whose output is null or empty produces no rows. Each row comes from one
        /// detail in list order, which keeps row indexes aligned with the detail lists that
        /// UserClickedMenu reads.
        /// </summary>
        private void PrepareUiData()
        {
            // Clearing here makes the method safe to call repeatedly; rows are never added twice.
            this.UiData.Clear();

            switch (this.UiData.segmentType)
            {
                case 0:
                    // Today rows differ from history rows in three ways. The date is short
                    // ("MM/dd"). The first name column holds the name chosen by
                    // GetTodayTransationName and the second holds FundCode's name. The trade type
                    // is rewritten by GetTransactionsName.
                    if (this.UiData.TodayTransactionsApplicationListOutput != null
                        && this.UiData.TodayTransactionsApplicationListOutput.Detail.Count > 0)
                    {
                        foreach (ICQuarelioQueryTodayTransactionsApplicationListOutputDetail detail in this.UiData.TodayTransactionsApplicationListOutput.Detail)
                        {
                            // ApplyAmount is passed as both arguments to GetAmonut, so a today row
                            // always shows ApplyAmount, followed by the type's unit.
                            this.UiData.CellList.Add(
                                                        new RecordItem(
                                                            detail.TransactionDate.ToString("MM/dd"),
                                                            GetTodayTransationName(detail),
                                                            FundBiz.GetInstance().GetFundName(detail.FundCode),
                                                             GetTransactionsName(detail.TransactionsName,detail.FundCode2),
                                                            GetAmonut(detail.ApplyAmount, detail.ApplyAmount) + FundBiz.GetAmountUnit(detail.TransactionsType),
                                                            GetTransactionAccountName(detail.TransactionsAccount),
                                                            detail.ConfirmInfo));

                        }
                    }
                    break;
                case 1:
                    // History application rows show the application date, the fund name, the type
                    // name, the amount (or the share when the amount is near zero) with its unit,
                    // the bank and the confirmation text.
                    if (this.UiData.HistoryTransactionsApplicationListOutput != null
                        && this.UiData.HistoryTransactionsApplicationListOutput.Detail.Count > 0)
                    {
                        foreach (ICQuarelioQueryHistoryTransactionsApplicationListOutputDetail detail in this.UiData.HistoryTransactionsApplicationListOutput.Detail)
                        {
                            this.UiData.CellList.Add(
                                                        new RecordItem(
                                                            detail.ApplicationDate.ToString("yyyy-MM-dd"),
                                                            FundBiz.GetInstance().GetFundName(detail.FundCode),
                                                            string.Empty,
                                                            detail.TransactionsName,
                                                            GetAmonut(detail.ApplyAmount,detail.ApplyShare) + FundBiz.GetAmountUnit(detail.TransactionsType),
                                                            GetTransactionAccountName(detail.TransactionsAccount),
                                                            detail.ConfirmInfo));
                        }
                    }
                    break;
                case 2:
                    // Segment 2 rows always show the state "交易成功" (trade succeeded) and use
                    // SuccessAmount, falling back to ConfirmShare when it is near zero.
                    if (this.UiData.HistoryTransactionsSuccessListOutput2 != null
                        && this.UiData.HistoryTransactionsSuccessListOutput2.Detail.Count > 0)
                    {
                        foreach (ICQuarelioQueryHistoryTransactionsSuccessListOutputDetail detail in this.UiData.HistoryTransactionsSuccessListOutput2.Detail)
                        {
                            this.UiData.CellList.Add(
                                                        new RecordItem(
                                                            detail.TransactionDate.ToString("yyyy-MM-dd"),
                                                            FundBiz.GetInstance().GetFundName(detail.FundCode),
                                                            string.Empty,
                                                            detail.TransactionsName,
                                                            GetAmonut(detail.SuccessAmount, detail.ConfirmShare) + FundBiz.GetAmountUnit(detail.TransactionsType),
                                                            GetTransactionAccountName(detail.TransactionsAccount),
                                                            "交易成功"));
                        }
                    }
                    break;
            }
            // The view is refreshed even when no rows were built, so an empty segment is redrawn
            // as empty.
            HomeView.RefreshUI();
        }

        /// <summary>
        /// Rewrites the type name "转换转出" (conversion out) as "转出为" (converted out to) followed by
        /// the name of the target fund from fundcode. Every other name is returned unchanged.
        /// </summary>
        private string GetTransactionsName(string transactionName, string fundcode)
        {
            if (transactionName == "转换转出")
            {
                return "转出为" + FundBiz.GetInstance().GetFundName(fundcode);
            }
            else {
                return transactionName;
            }
        }
        /// <summary>
        /// Picks the fund to name in a today row: FundCode2 for type codes "005", "004" and "007",
        /// otherwise FundCode. If GlobalData.FundListMap contains that fund, the name comes from
        /// CheckFundName using the row's share type and the fund's type and name. Otherwise the raw
        /// fund code is shown.
        /// </summary>
        private string GetTodayTransationName(ICQuarelioQueryTodayTransactionsApplicationListOutputDetail item)
        {
            string name = string.Empty;
            string fundCode = string.Empty;
            string amountString = fundBiz.GetFormatMoney(item.ApplyAmount) + FundBiz.GetAmountUnit(item.TransactionsType);
            if (item.TransactionsType == "005")
            {
                fundCode = item.FundCode2;
            }
            else if (item.TransactionsType == "004")
            {
                fundCode = item.FundCode2;
            }
            else if (item.TransactionsType == "007")
            {
                fundCode = item.FundCode2;
            }
            else {
                fundCode = item.FundCode;
            }
            if (GlobalData.Instance.FundListMap.ContainsKey(fundCode))
            {
                name = fundBiz.CheckFundName(item.ShareType, GlobalData.Instance.FundListMap[fundCode].FundType, GlobalData.Instance.FundListMap[fundCode].FundName);
            }
            else
            {
                // An unknown fund code is shown as is, so the row is never left blank.
                name = fundCode;
            }
            return name;
        }

        private string GetDefaultData(string value, string defaultValue)
        {
            if (string.IsNullOrEmpty(value))
                return defaultValue;

            return value;
        }

        /// <summary>
        /// Restores all three history inputs and their display labels to defaults. Each range runs
        /// from three months before now up to now. RowsOfPage is int.MaxValue, so each query
        /// returns everything in one page. The type codes set here decide where QueryFundCallBack
        /// stores each success result.
        /// </summary>
        private void InitInput()
        {
            this.UiData.HistoryTransactionsApplicationListInput.StatType = "1";  //统计方式 0： 申请日期 1： 交易日期
            this.UiData.HistoryTransactionsApplicationListInput.PageIndex = 0;  //起始页码
            this.UiData.HistoryTransactionsApplicationListInput.RowsOfPage = int.MaxValue;   //每页行数
            this.UiData.HistoryTransactionsApplicationListInput.CustomerNo = GlobalData.Instance.CustomNo;   //客户号
            // The begin date is derived from this end date. Example: an end date on the 31st gives
            // a begin date three calendar months earlier, moved back to the last valid day of that
            // month when needed.
            this.UiData.HistoryTransactionsApplicationListInput.EndDate = DateTime.Now;   //终止日期
            // The two success inputs read DateTime.Now separately from this one, so their ranges
            // can differ from this range by a few ticks. The Select callbacks overwrite all these
            // dates with the chosen values.
            this.UiData.HistoryTransactionsApplicationListInput.BeginDate = this.UiData.HistoryTransactionsApplicationListInput.EndDate.AddMonths(-3);   //起始日期
            this.UiData.HistoryTransactionsApplicationListInput.TransactionsType = "0001";  //交易类型
            this.UiData.HistoryTransactionsApplicationListInput.QueryContentType = "0";  //查询内容类型
            this.UiData.HistoryTransactionsApplicationListInput.FundCode = string.Empty;  //基金代码
            this.UiData.HistoryTransactionsApplicationListInput.ExcludeTransactionsType = string.Empty; // 排除交易类型

            this.UiData.TrustType = "所有委托";

            this.UiData.State = "所有状态";

            // The first success input uses the same type code and statistics type as the
            // application input, so segment 1's two queries cover the same records.
            this.UiData.HistoryTransactionsSuccessListInput.CustomerNo = GlobalData.Instance.CustomNo;   //客户号
            this.UiData.HistoryTransactionsSuccessListInput.StatType = "1";  //统计方式 0： 申请日期 1： 交易日期
            this.UiData.HistoryTransactionsSuccessListInput.TransactionsType = "0001";  //交易类型
            this.UiData.HistoryTransactionsSuccessListInput.PageIndex = 0;  //起始页码
            this.UiData.HistoryTransactionsSuccessListInput.RowsOfPage = int.MaxValue;   //每页行数

            this.UiData.HistoryTransactionsSuccessListInput.EndDate = DateTime.Now;   //终止日期
            this.UiData.HistoryTransactionsSuccessListInput.BeginDate = DateTime.Now.AddMonths(-3);   //起始日期


            this.UiData.PassivityType = "全部";

            // The second success input uses its own type code "0012" and statistics type "0".
            // Neither is "0001", so QueryFundCallBack stores its result in the segment 2 cache.
            this.UiData.HistoryTransactionsSuccessListInput2.CustomerNo = GlobalData.Instance.CustomNo;   //客户号
            this.UiData.HistoryTransactionsSuccessListInput2.StatType = "0";  //统计方式 0： 申请日期 1： 交易日期
            this.UiData.HistoryTransactionsSuccessListInput2.TransactionsType = "0012";  //交易类型
            this.UiData.HistoryTransactionsSuccessListInput2.PageIndex = 0;  //起始页码
            this.UiData.HistoryTransactionsSuccessListInput2.RowsOfPage = int.MaxValue;   //每页行数

            this.UiData.HistoryTransactionsSuccessListInput2.EndDate = DateTime.Now;   //终止日期
            this.UiData.HistoryTransactionsSuccessListInput2.BeginDate = DateTime.Now.AddMonths(-3);   //起始日期
            this.UiData.PassivityType = "全部";
        }

        /// <summary>
        /// Called when the user picks a segment. It stores the choice, records a track from OldView
        /// to the new segment's label, and loads data. A segment outside 0 to 2 records no track
        /// but still reaches InitData, which queues nothing for it and just clears and redraws.
        /// </summary>
        public void SwitchSegment(int selectedSegment)
        {
            this.UiData.segmentType = selectedSegment;

            switch (this.UiData.segmentType)
            {
                case 0:
                    this.pushQueryTrack(OldView, "traderecord", "view_today");
                    OldView = "view_today";
                    break;
                case 1:
                    this.pushQueryTrack(OldView, "traderecord", "view_history");
                    OldView = "view_history";
                    break;
                case 2:
                    this.pushQueryTrack(OldView, "traderecord", "view_auto");
                    OldView = "view_auto";
                    break;
            }
            // InitData serves cached segments without a query, so switching back and forth only
            // fetches each segment once until Reset or a filter change.
            this.InitData();
        }

    }
}
