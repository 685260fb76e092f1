/*
 * Shows a list of accumulated earnings for a date range, which defaults to the last three months.
 * Start builds the query input. InitData sends one command asynchronously through
 * BZCommandExecute. QueryCallBack stores the output, InitOutput picks the first page size and the
 * bottom hint, and PrepareUiData fills UiData and refreshes the view. Every method branches on
 * GlobalData.Instance.IsNewWay being "1" to choose between the currency-transactions query and the
 * history-transactions query, so the flag has to stay the same between input, callback and paging.
 * LoadMore adds pages of 20 from the output already fetched, and ClickDate reruns the query over a
 * picked range.
 */
using System;
using System.Collections.Generic;

using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway;

namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// 累计收益控制器类
    /// </summary>
    public class AccumulatedDetailController : BaseChildController<IAccumulatedDetailView>
    {
        public override string FuncCode
        {
            get { return "53"; }
        }


        /// <summary>
        /// Creates UiData up front, so InitData's Clear and the later row adds never run against a
        /// null container.
        /// </summary>
        public AccumulatedDetailController()
        {
            UiData = new UIData();
        }

        /// <summary>
        /// 查询历史交易输入
        /// </summary>
        public ICQuarelioQueryHistoryTransactionsSuccessListInput QueryHistoryTransactionsSuccessInput { get; private set; }
        /// <summary>
        /// 查询微钱包收益输入
        /// </summary>
        public ICQuarelioCurrencyTransactionsListInput CurrencyTransactionsInput { get; private set; }
        /// <summary>
        /// 查询历史交易输出
        /// </summary>
        public ICQuarelioQueryHistoryTransactionsSuccessListOutput QueryHistoryTransactionsSuccessOutput { get; private set; }
        /// <summary>
        /// 查询微钱包收益输出
        /// </summary>
        public ICQuarelioCurrencyTransactionsListOutput CurrencyTransactionOutput { get; private set; }
        /// <summary>
        /// 查询记录数
        /// </summary>
        public int Count { get; private set; }
        /// <summary>
        /// 是否显示正在下载更多
        /// </summary>
        public bool Paging { get; private set; }

        /// <summary>
        /// Filled from OtheParam in setOtherParams; no other member of this class reads it.
        /// </summary>
        public string Money { get; set; }

        /// <summary>
        /// 底部提示
        /// </summary>
        public string BottomHint { get; private set; }

        /// <summary>
        /// Display text of the queried range in the form "yyyy-MM-dd ~ yyyy-MM-dd". It is set in
        /// Start and again after a confirmed pick in ClickDate.
        /// </summary>
        public string Date { get; private set; }

        public override string Title
        {
            get
            {
                return "累计收益";
            }
        }

        /// <summary>
        /// The rows the view shows. After the constructor this class only clears this object and
        /// appends to it; it never replaces it.
        /// </summary>
        public AccumulatedDetailController.UIData UiData { get; set; }

        /// <summary>
        /// Uses an as-cast. A non-null argument of another type leaves OtherParams null, and
        /// reading its Money then throws a NullReferenceException. A null argument leaves both
        /// properties unchanged.
        /// </summary>
        public override void setOtherParams(Object otheParams)
        {
            if (otheParams != null)
            {
                OtherParams = otheParams as OtheParam;
                Money = OtherParams.Money;
            }
        }

        /// <summary>
        /// Carries the values passed in through setOtherParams; here that is only Money.
        /// </summary>
        public class OtheParam
        {
            public OtheParam()
            {
            }
            public string Money { get; set; }
        }

        public AccumulatedDetailController.OtheParam OtherParams { get; set; }

        /// <summary>
        /// Clears the shown rows first, so old rows are not displayed while the new query runs. It
        /// then wraps exactly one command in a MultiCommand, chosen by the flag. The command is
        /// built from the input that InitInput created or that ClickDate changed, so InitInput must
        /// have run before this.
        /// </summary>
        protected override void InitData()
        {
            UiData.Clear();

            MultiCommand command = new MultiCommand();
            if (GlobalData.Instance.IsNewWay == "1")
            {
                ICQuarelioCurrencyTransactionsListCommand CurrencyTransactionsCommand = fundBiz.GetQuarelioCurrencyTransactionsListCommand(this, null, CurrencyTransactionsInput);
                command.CommandList.Add(CurrencyTransactionsCommand);
            }
            else
            {
                ICQuarelioQueryHistoryTransactionsSuccessListCommand QueryHistoryTransactionsSuccessCommand = fundBiz.GetQuarelioQueryHistoryTransactionsSuccessListCommand(this, null, this.QueryHistoryTransactionsSuccessInput);
                command.CommandList.Add(QueryHistoryTransactionsSuccessCommand);
            }

            // Receiver and CallBack must be set before AsynExecute, so that the result is
            // delivered to QueryCallBack on this controller.
            command.Receiver = this;
            command.CallBack = QueryCallBack;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// If CheckCommand rejects the command, the method returns and leaves the stored outputs
        /// and the view as they were. The cast to MultiCommand relies on InitData always sending
        /// one.
        /// </summary>
        public void QueryCallBack(BaseCommand command)
        {
            if (false == CheckCommand(command))
            {
                return;
            }

            MultiCommand multiCommand = (MultiCommand)command;
            foreach (BaseCommand item in multiCommand.CommandList)
            {
                if (item is ICQuarelioQueryHistoryTransactionsSuccessListCommand)
                {
                    ICQuarelioQueryHistoryTransactionsSuccessListCommand QueryHistoryTransactionsSuccessCommand = item as ICQuarelioQueryHistoryTransactionsSuccessListCommand;
                    QueryHistoryTransactionsSuccessOutput = QueryHistoryTransactionsSuccessCommand.Output;
                }
                else if (item is ICQuarelioCurrencyTransactionsListCommand)
                {
                    ICQuarelioCurrencyTransactionsListCommand CurrencyTransactionsCommand = item as ICQuarelioCurrencyTransactionsListCommand;
                    CurrencyTransactionOutput = CurrencyTransactionsCommand.Output;
                }
                // Runs once for each command in the list. InitData adds a single command, so this
                // runs once, after that command's output has been stored.
                InitOutput();
            }

        }

        /// <summary>
        /// Caps the first page at 20 rows, reading whichever output the flag selects. With 45
        /// details, Count is 20, Paging is true and a next-page hint is shown. With 7 details,
        /// Count is 7, Paging is false and the last-page hint is shown. With 0 details, Count is 0
        /// and the no-records hint is shown.
        /// </summary>
        public void InitOutput()
        {
            if (GlobalData.Instance.IsNewWay == "1")
            {
                if (this.CurrencyTransactionOutput.Detail.Count > 20)
                {
                    Count = 20;
                    Paging = true;
                    BottomHint = "松开手即可查看下一页数据";
                }
                else if (this.CurrencyTransactionOutput.Detail.Count > 0)
                {
                    Count = this.CurrencyTransactionOutput.Detail.Count;
                    Paging = false;
                    BottomHint = "这已经是最后一页啦";
                }
                else
                {
                    Count = this.CurrencyTransactionOutput.Detail.Count;
                    Paging = false;
                    BottomHint = "该时间段没有微钱宝收益记录";
                }
            }
            else
            {
                if (this.QueryHistoryTransactionsSuccessOutput.Detail.Count > 20)
                {
                    Count = 20;
                    Paging = true;
                    BottomHint = "松开手即可查看下一页数据";
                }
                else if (this.QueryHistoryTransactionsSuccessOutput.Detail.Count > 0)
                {
                    Count = this.QueryHistoryTransactionsSuccessOutput.Detail.Count;
                    Paging = false;
                    BottomHint = "这已经是最后一页啦";
                }
                else
                {
                    Count = this.QueryHistoryTransactionsSuccessOutput.Detail.Count;
                    Paging = false;
                    BottomHint = "该时间段没有微钱宝收益记录";
                }
            }
            // With no rows, building rows is skipped, but the view is still refreshed so the hint
            // text shows.
            if (Count > 0)
            {
                PrepareUiData();
            }
            else
            {
                this.HomeView.RefreshUI();
            }
        }

        /// <summary>
        /// Rebuilds the rows from index 0 up to Count - 1, so Count must already come from
        /// InitOutput for the same output.
        /// </summary>
        public void PrepareUiData()
        {
            UiData.Clear();
            if (GlobalData.Instance.IsNewWay == "1")
            {
                for (int i = 0; i < Count; i++)
                {
                    // AcceptTime is text whose characters 0–3, 4–5 and 6–7 are joined with dashes;
                    // text shorter than 8 characters makes Substring throw. Subamt is parsed with
                    // Double.Parse, which throws on non-numeric text, and is then formatted by
                    // FormatEditDecimal.
                    UiData.ContentList.Add(new AccumulatedDetailController.Item(this.CurrencyTransactionOutput.Detail[i].AcceptTime.Substring(0, 4) + "-" + this.CurrencyTransactionOutput.Detail[i].AcceptTime.Substring(4, 2) + "-" + this.CurrencyTransactionOutput.Detail[i].AcceptTime.Substring(6, 2), fundBiz.FormatEditDecimal(Double.Parse(this.CurrencyTransactionOutput.Detail[i].Subamt))));
                }
            }
            else
            {
                for (int i = 0; i < Count; i++)
                {
                    // TransactionDate is a DateTime formatted directly, and ConfirmAmount is
                    // passed to FormatEditDecimal as it is.
                    UiData.ContentList.Add(new AccumulatedDetailController.Item(this.QueryHistoryTransactionsSuccessOutput.Detail[i].TransactionDate.ToString("yyyy-MM-dd"), fundBiz.FormatEditDecimal(this.QueryHistoryTransactionsSuccessOutput.Detail[i].ConfirmAmount)));
                }
            }
            this.HomeView.RefreshUI();
        }

        /// <summary>
        /// One display row, holding already formatted date text and amount text.
        /// </summary>
        public class Item
        {
            public Item(string date, string money)
            {
                Date = date;
                Money = money;
            }

            public string Date { get; set; }

            public string Money { get; set; }
        }

        public class UIData
        {
            public UIData()
            {
                ContentList = new List<AccumulatedDetailController.Item>();
            }
            public List<AccumulatedDetailController.Item> ContentList { get; set; }

            public void Clear()
            {
                this.ContentList.Clear();
            }
        }

        /// <summary>
        /// Clears only the history-query input and the hint. Start rebuilds the input that the
        /// current flag needs.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            QueryHistoryTransactionsSuccessInput = null;
            this.BottomHint = string.Empty;
        }

        /// <summary>
        /// InitInput runs before base.Start, so the inputs exist before any query. The Date text
        /// covers the same three-month span as InitInput, but takes its own DateTime.Now readings.
        /// </summary>
        public override void Start(bool animated)
        {
            InitInput();
            Date = DateTime.Now.AddMonths(-3).ToString("yyyy-MM-dd") + " ~ " + DateTime.Now.ToString("yyyy-MM-dd");
            base.Start(animated);
        }

        /// <summary>
        /// Builds only the input for the current flag and leaves the other one as it was.
        /// RowsOfPage of Int32.MaxValue asks for every row in one response; InitOutput and LoadMore
        /// then split the rows into pages locally.
        /// </summary>
        public void InitInput()
        {
            if (GlobalData.Instance.IsNewWay == "1")
            {
                CurrencyTransactionsInput = new ICQuarelioCurrencyTransactionsListInput();
                CurrencyTransactionsInput.BeginDate = DateTime.Now.AddMonths(-3);
                CurrencyTransactionsInput.EndDate = DateTime.Now;
                CurrencyTransactionsInput.RowsOfPage = Int32.MaxValue;
                CurrencyTransactionsInput.QueryTradeType = "0006";
                //0 流水统计 1收益统计
                CurrencyTransactionsInput.StatType = "1";
            }
            else
            {
                QueryHistoryTransactionsSuccessInput = new ICQuarelioQueryHistoryTransactionsSuccessListInput();
                QueryHistoryTransactionsSuccessInput.BeginDate = DateTime.Now.AddMonths(-3);
                QueryHistoryTransactionsSuccessInput.EndDate = DateTime.Now;
                QueryHistoryTransactionsSuccessInput.CustomerNo = GlobalData.Instance.CustomNo;
                //流水统计
                QueryHistoryTransactionsSuccessInput.StatType = "0";
                QueryHistoryTransactionsSuccessInput.PaySeatNo = "208";
                QueryHistoryTransactionsSuccessInput.BankNo = "208";
                QueryHistoryTransactionsSuccessInput.PageIndex = 0;
                QueryHistoryTransactionsSuccessInput.RowsOfPage = Int32.MaxValue;
                QueryHistoryTransactionsSuccessInput.TransactionsType = "0009";
            }
        }

        /// <summary>
        /// Adds up to 20 more rows from the stored output, starting at index Count. With 45 details
        /// and Count 20, the remainder of 25 is over 20, so rows 20–39 are added and Count becomes
        /// 40. On the next call the remainder is 5, so rows 40–44 are added, Count becomes 45,
        /// Paging turns false and the last-page hint is set. A remainder of exactly 20 takes the
        /// else branch and ends paging.
        /// </summary>
        public void LoadMore()
        {
            if (GlobalData.Instance.IsNewWay == "1")
            {
                if (CurrencyTransactionOutput.Detail.Count - Count > 20)
                {
                    for (int i = Count; i < Count + 20; i++)
                    {
                        UiData.ContentList.Add(new AccumulatedDetailController.Item(this.CurrencyTransactionOutput.Detail[i].AcceptTime.Substring(0, 4) + "-" + this.CurrencyTransactionOutput.Detail[i].AcceptTime.Substring(4, 2) + "-" + this.CurrencyTransactionOutput.Detail[i].AcceptTime.Substring(6, 2), fundBiz.FormatEditDecimal(Double.Parse(this.CurrencyTransactionOutput.Detail[i].Subamt))));
                    }
                    Count = Count + 20;
                    Paging = true;
                }
                else
                {
                    for (int i = Count; i < CurrencyTransactionOutput.Detail.Count; i++)
                    {
                        UiData.ContentList.Add(new AccumulatedDetailController.Item(this.CurrencyTransactionOutput.Detail[i].AcceptTime.Substring(0, 4) + "-" + this.CurrencyTransactionOutput.Detail[i].AcceptTime.Substring(4, 2) + "-" + this.CurrencyTransactionOutput.Detail[i].AcceptTime.Substring(6, 2), fundBiz.FormatEditDecimal(Double.Parse(this.CurrencyTransactionOutput.Detail[i].Subamt))));
                    }
                    Count = CurrencyTransactionOutput.Detail.Count;
                    Paging = false;
                    BottomHint = "这已经是最后一页啦";
                }
            }
            else
            {
                if (this.QueryHistoryTransactionsSuccessOutput.Detail.Count - Count > 20)
                {
                    for (int i = Count; i < Count + 20; i++)
                    {
                        UiData.ContentList.Add(new AccumulatedDetailController.Item(this.QueryHistoryTransactionsSuccessOutput.Detail[i].TransactionDate.ToString("yyyy-MM-dd"), this.QueryHistoryTransactionsSuccessOutput.Detail[i].ConfirmAmount.ToString()));
                    }
                    Count = Count + 20;
                    Paging = true;
                }
                else
                {
                    for (int i = Count; i < this.QueryHistoryTransactionsSuccessOutput.Detail.Count; i++)
                    {
                        UiData.ContentList.Add(new AccumulatedDetailController.Item(this.QueryHistoryTransactionsSuccessOutput.Detail[i].TransactionDate.ToString("yyyy-MM-dd"), this.QueryHistoryTransactionsSuccessOutput.Detail[i].ConfirmAmount.ToString()));
                    }
                    Count = this.QueryHistoryTransactionsSuccessOutput.Detail.Count;
                    Paging = false;
                    BottomHint = "这已经是最后一页啦";
                }
            }
            this.HomeView.RefreshUI();
        }

        //点击日期范围
        public void ClickDate()
        {
            // Creates a new picker on each click, preset to the begin and end dates of the current
            // input.
            SimpleDateSelectController controller = SimpleDateSelectController.CreateNewInstance("请选择小于三个月的区间");
            if (GlobalData.Instance.IsNewWay == "1")
            {
                controller.StartTime = CurrencyTransactionsInput.BeginDate;
                controller.EndTime = CurrencyTransactionsInput.EndDate;
            }
            else
            {
                controller.StartTime = this.QueryHistoryTransactionsSuccessInput.BeginDate;
                controller.EndTime = this.QueryHistoryTransactionsSuccessInput.EndDate;
            }
            controller.SetHomeView(this.HomeView.SimpleDateSelectView);
            // Only NotifyType 1 is handled; any other type is ignored and the picker stays open. A
            // start after the end, or a span whose whole-day count is over 92, shows a dialog and
            // keeps the picker open. A 93-day span is rejected, while 92 days and some hours
            // passes, because TimeSpan.Days drops partial days.
            controller.Notify += (ControllerBase sender, ControllerNotifyArgs e) =>
            {
                SimpleDateSelectController newController = (SimpleDateSelectController)sender;
                TimeSpan spTime = newController.EndTime - newController.StartTime;
                if (e.NotifyType == 1)
                {
                    if (newController.StartTime > newController.EndTime)
                    {
                        ShowDialog("初始时间不能大于结束时间", string.Empty);
                        return;
                    }
                    if (spTime.Days > 92)
                    {
                        ShowDialog("不能查询大于三个月的记录，请重新选择", string.Empty);
                        return;
                    }
                    // Writes the range into the input for the current flag, then clears the rows
                    // and reruns InitData. Date is updated after the asynchronous query has
                    // started, and the picker closes last.
                    if (GlobalData.Instance.IsNewWay == "1")
                    {
                        CurrencyTransactionsInput.BeginDate = newController.StartTime;
                        CurrencyTransactionsInput.EndDate = newController.EndTime;
                    }
                    else
                    {
                        QueryHistoryTransactionsSuccessInput.BeginDate = newController.StartTime;
                        QueryHistoryTransactionsSuccessInput.EndDate = newController.EndTime;
                    }

                    UiData.Clear();
                    InitData();
                    Date = newController.StartTime.ToString("yyyy-MM-dd") + " ~ " + newController.EndTime.ToString("yyyy-MM-dd");
                    sender.Close();
                }
            };
            controller.Start();
        }
        /// <summary>
        /// Only forwards to the base handler.
        /// </summary>
        public override void OnTitleLeftButtonClicked(object sender, EventArgs e)
        {
            base.OnTitleLeftButtonClicked(sender, e);
        }
    }
}
