/*
 * Shows one trade record in detail and lets the user cancel it. setOtherParams receives an
 * OtherParams (segment, one of three detail records, bank, parent TradeRecordController) and seeds
 * the view-tracking fields. Start clears UiData and initialises the page, and OnViewAppear calls
 * PrepareUiData, which turns the record picked by Segment into a single RecordDetailItem and
 * refreshes the view. Abandon runs a password prompt, then passwordConfirm sends an asynchronous
 * cancel command whose callback shows a notice, closes this screen and asks the parent controller
 * to reload today's records. OldView is shared state: PrepareUiData moves it to the shown
 * segment's view name, and Close reports it.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.mono.biz.gateway.client;

#endregion

namespace weldavan.quarelio.fund.core.controller
{
	public class TradeRecordDetailController : BaseChildController<ITradeRecordDetailView>
	{
        #region 构造变量

        public TradeRecordDetailController()
            : base()
        {
            // UiData has a private setter and is assigned only here; Start and PrepareUiData clear
            // its list rather than replacing it, so the same list instance stays in place.
            UiData = new UIData();
        }
        /// <summary>
        /// Data bound to the view: a list that PrepareUiData clears and then fills with one item on
        /// each appearance.
        /// </summary>
        public class UIData
        {
            public UIData()
            {
                RecordDetailList = new List<RecordDetailItem>();
            }
            public List<RecordDetailItem> RecordDetailList { get; set; }
            public void Clear()
            {
                RecordDetailList.Clear();
            }
        }
        /// <summary>
        /// Input passed in through setOtherParams. Segment picks which of TodayDetail (0),
        /// HistoryDetail (1) or HistorySuccessDetail (any other value) is read, so only that one
        /// needs to be set; Controller is the parent screen refreshed after a successful cancel.
        /// </summary>
        public class OtherParams
        {
            public OtherParams()
            {
            }
            public int Segment { get; set; } //交易状态分段 今日 历史申请 历史交易
            public ICQuarelioQueryTodayTransactionsApplicationListOutputDetail TodayDetail { get; set; }
            public ICQuarelioQueryHistoryTransactionsApplicationListOutputDetail HistoryDetail { get; set; }
            public ICQuarelioQueryHistoryTransactionsSuccessListOutputDetail HistorySuccessDetail { get; set; }
            public string Bank { get; set; }
            public TradeRecordController Controller { get; set; }
            public double TradeShare { get; set; } //此条交易的份额
            public double TradeAmount { get; set; } //此条交易的金额
            public string EnterView { get; set; } //进入交易记录的页面
            public bool ApplyOrTrade { get; set; } //申请中 or 交易
        }
        /// <summary>
        /// One displayed row; every value is already a formatted string. BuyDate is not set by the
        /// constructor and PrepareUiData never sets it.
        /// </summary>
        public class RecordDetailItem
        {
            public RecordDetailItem(string tradedate, string tradecode, string fundname, string tradetype, string value, string bank, string state, bool allowCancel)
            {
                TradeDate = tradedate;
                TradeCode = tradecode;
                FundName = fundname;
                TradeType = tradetype;
                Value = value;
                Bank = bank;
                State = state;
                AllowCancel = allowCancel;
            }
            public string BuyDate { get; set; } //购买日期
            public string TradeDate { get; set; }
            public string TradeCode { get; set; }
            public string FundName { get; set; }
            public string TradeType { get; set; }
            public string Value { get; set; }
            public string Bank { get; set; }
            public string State { get; set; }
            public bool AllowCancel { get; set; }
        }

        #endregion 构造变量

        #region 属性

        /// <summary>
        /// Last view name used for tracking; starts as the entry view and is replaced by a view_*
        /// name in PrepareUiData.
        /// </summary>
        public String OldView = string.Empty;

        /// <summary>
        /// View the user came from; set in setOtherParams and passed unchanged to pushQueryTrack.
        /// </summary>
        public String EnterView = string.Empty;

        public override string Title
        {
            get
            {
                return "交易记录";
            }
        }
        public override string FuncCode
        {
            get
            {
                return "33";
            }
        }
        /// <summary>
        /// Set by GetTodayTransationName: true only when the today record's TransactionsType is
        /// "005"; the history segments never touch it.
        /// </summary>
        public bool IsTransfer { get; set; }

        public UIData UiData { get; private set; }

        public OtherParams otherparams { get; set; }

        #endregion 属性

        #region 实现父类方法

        /// <summary>
        /// Throws InvalidCastException when the argument is not an OtherParams, and
        /// NullReferenceException when it is null, since EnterView is read right after the cast.
        /// Both tracking fields start from the same entry view.
        /// </summary>
        public override void setOtherParams(System.Object otheParams)
        {
            base.setOtherParams(otheParams);

            otherparams = (OtherParams)otheParams;

            OldView = EnterView = otherparams.EnterView;
        }

        /// <summary>
        /// Clears any row left from a previous showing before the page is initialised; the row
        /// itself is built later, in OnViewAppear.
        /// </summary>
        public override void Start(bool animated)
        {
            UiData.Clear();
            HomeView.InitPage();
            base.Start(animated);
        }

        public void UserClickConfirm()
        {
            Close(true);
        }

        /// <summary>
        /// Reports two tracking entries, for this detail page and for the record list, before
        /// closing; if the view has appeared, OldView is by now the segment view name set by
        /// PrepareUiData.
        /// </summary>
        public override void Close(bool animated)
        {
            pushQueryTrack(OldView, "traderecorddetail",EnterView);
            pushQueryTrack(OldView, "traderecord", EnterView);
            base.Close(animated);
        }

        public override void Reset()
        {
            base.Reset();
        }

        public override void OnViewAppear(IBaseView view)
        {
            base.OnViewAppear(view);
            // Rebuilt on every appearance; the list is cleared first, so repeat appearances don't
            // add duplicate rows.
            PrepareUiData();
        }

        #endregion 实现父类方法

        #region 私有方法

        private void PrepareUiData()
        {
            UiData.Clear();
            // Only the detail object for the chosen segment is read; if that one is null, a
            // NullReferenceException is thrown.
            if (otherparams.Segment == 0) //今日交易
            {
                // Today row: the fund column comes from GetTodayTransationName, and AllowCancel is
                // true only when CanCancel is exactly the string "1".
                UiData.RecordDetailList.Add(new RecordDetailItem(GetDate(otherparams.TodayDetail.TransactionDate),
                    otherparams.TodayDetail.ApplicationNo,
                    GetTodayTransationName(otherparams.TodayDetail),
                    otherparams.TodayDetail.TransactionsName,
                    GetAmonut(otherparams.TodayDetail.ApplyAmount, otherparams.TodayDetail.ApplyAmount),
                    otherparams.Bank,
                    otherparams.TodayDetail.ConfirmInfo,
                    (otherparams.TodayDetail.CanCancel == "1" ? true : false)));

                // Tracks the move from the previous view to this segment's view, then makes that
                // view the OldView that Close reports.
                pushQueryTrack(OldView, "traderecorddetail", "view_todaydetail");
                OldView = "view_todaydetail";
            }
            else if (otherparams.Segment == 1)//历史申请
            {
                // History application row: the amount falls back to ApplyShare when ApplyAmount is
                // below 0.0001 (see GetAmonut). ConfirmInfo must be non-null, because Contains is
                // called on it.
                UiData.RecordDetailList.Add(new RecordDetailItem(GetDate(otherparams.HistoryDetail.ApplicationDate),
                    otherparams.HistoryDetail.ApplicationNo,
                    FundBiz.GetInstance().GetFundName(otherparams.HistoryDetail.FundCode),
                    otherparams.HistoryDetail.TransactionsName,
                    GetAmonut(otherparams.HistoryDetail.ApplyAmount, otherparams.HistoryDetail.ApplyShare),
                    otherparams.Bank,
                    otherparams.HistoryDetail.ConfirmInfo,
                     (otherparams.HistoryDetail.ConfirmInfo.Contains("成功") ? true : false)));

                pushQueryTrack(OldView, "traderecorddetail", "view_historydetail");
                OldView = "view_historydetail";
            }
            else//已成交
            {
                // Completed trade row: the date is LastUpdateTime, the amount is ConfirmAmount or
                // ConfirmShare, and the state is fixed text with AllowCancel true.
                UiData.RecordDetailList.Add(new RecordDetailItem(GetDate(otherparams.HistorySuccessDetail.LastUpdateTime),
                    otherparams.HistorySuccessDetail.ApplicationNo,
                    FundBiz.GetInstance().GetFundName(otherparams.HistorySuccessDetail.FundCode),
                    otherparams.HistorySuccessDetail.TransactionsName,
                    GetAmonut(otherparams.HistorySuccessDetail.ConfirmAmount, otherparams.HistorySuccessDetail.ConfirmShare),
                    otherparams.Bank,
                    "交易成功",true));

                pushQueryTrack(OldView, "traderecorddetail", "view_autodetail");
                OldView = "view_autodetail";
            }
            HomeView.RefreshUI();
        }

        /// <summary>
        /// DateTime.MinValue means no date and is shown as "--"; the gateway DateTimeConverter
        /// yields MinValue for a JSON null. Any other value shows only its year-month-day part,
        /// dropping the time.
        /// </summary>
        private string GetDate(DateTime date)
        {
            if (date == DateTime.MinValue)
            {
                return "--";
            }
            else
            {
                return date.ToString("yyyy-MM-dd");
            }
        }

        private string GetTodayTransationName(ICQuarelioQueryTodayTransactionsApplicationListOutputDetail item)
        {

            string retValue=string.Empty;
            string fundcode = string.Empty;
            string amount = fundBiz.GetFormatMoney(item.ApplyAmount) + FundBiz.GetAmountUnit(item.TransactionsType);

            // For "005", "004" and "007" the fund looked up is FundCode2; for every other type it
            // is FundCode.
            if (item.TransactionsType == "005")
            {
                fundcode = item.FundCode2;
            }
            else if (item.TransactionsType == "004")
            {
                fundcode = item.FundCode2;
            }
            else if (item.TransactionsType == "007")
            {
                fundcode = item.FundCode2;
            }
            else
            {
                fundcode = item.FundCode;
            }
            if (item.TransactionsType == "005")
            {
                IsTransfer = true;
            }
            else
            {
                IsTransfer = false;
            }
            // If that fund code is not in GlobalData's FundListMap, the raw code itself is
            // returned as the name. For "005" the text joins both fund names with "转换为"; otherwise
            // CheckFundName combines ShareType with the listed fund's type and name.
            if (GlobalData.Instance.FundListMap.ContainsKey(fundcode))
            {
                if (item.TransactionsType == "005")
                {
                    retValue = fundBiz.GetFundName(item.FundCode) + "转换为" + fundBiz.GetFundName(item.FundCode2);
                }
                else
                {
                    retValue = fundBiz.CheckFundName(item.ShareType, GlobalData.Instance.FundListMap[fundcode].FundType,
                        GlobalData.Instance.FundListMap[fundcode].FundName);
                }
            }
            else
            {
                retValue = fundcode;
            }
            return retValue;
        }

        /// <summary>
        /// Callback for the MultiCommand built in passwordConfirm. Returns quietly when
        /// CheckCommand rejects the command; otherwise one success dialog is shown per
        /// ICCancelTransactionCommand in the list, and its confirm action closes this screen and
        /// then has the parent controller reload today's records.
        /// </summary>
        private void OnCancelCallback(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            MultiCommand multiComd = (MultiCommand)command;
            foreach (var cmd in multiComd.CommandList)
            {
                if (cmd is ICCancelTransactionCommand)
                {
                    ICCancelTransactionCommand cancelFundComd = (ICCancelTransactionCommand)cmd;
                    ShowDialog("提示信息", "撤单成功", () =>
                    {
                        Close(true);
                        otherparams.Controller.RefreshTodayRecord();
                    });
                }
            }

        }

        /// <summary>
        /// Uses the amount unless it is below 0.0001, in which case the share is shown instead:
        /// amount 0 with share 1200 gives 1200 formatted to 2 decimals, while amount 350.5 gives
        /// 350.5 formatted the same way. Negative amounts also fall below the threshold.
        /// </summary>
        private string GetAmonut(double amount, double share)
        {
            double val = (amount < 0.0001) ? share : amount;
            return FundBiz.GetFormattedNumber(val, 2);
        }

        /// <summary>
        /// Starts the cancel flow: a password prompt is shown in HomeView's
        /// SimplePasswordInputView; NotifyType 1 triggers passwordConfirm, and the prompt is closed
        /// after any notification.
        /// </summary>
        public void Abandon() 
        {
            SimplePasswordInputController svc = new SimplePasswordInputController();
            svc.SetHomeView(base.HomeView.SimplePasswordInputView);
            svc.Notify += (ControllerBase sender, ControllerNotifyArgs e) =>
            {
                if (e.NotifyType == 1)
                {
                    passwordConfirm();
                }
                sender.Close();
            };
            svc.Start();
        }

        /// <summary>
        /// Formats a number to 2 decimals with the same helper GetAmonut uses.
        /// </summary>
        public String Format1(Double d) {
            return FundBiz.GetFormattedNumber(d, 2);
        }

        /// <summary>
        /// Cancels by the today record's ApplicationNo and the global CustomNo, so it needs Segment
        /// 0 and TodayDetail set. The command runs asynchronously, and results arrive in
        /// OnCancelCallback.
        /// </summary>
        private void passwordConfirm()
        {
            MultiCommand multiComd = new MultiCommand();
            ICCancelTransactionCommand svc = fundBiz.GetCancelTransactionCommand(this, null, otherparams.TodayDetail.ApplicationNo, GlobalData.Instance.CustomNo);
            multiComd.CommandList.Add(svc);
            multiComd.Receiver = this;
            multiComd.CallBack = OnCancelCallback;
            BZCommandExecute.getInstance().AsynExecute(multiComd);
        }

        #endregion 私有方法
    }
}
