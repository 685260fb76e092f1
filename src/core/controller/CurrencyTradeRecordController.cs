/*
 * Loads a customer's currency transaction records for a chosen time range and trade type, turns
 * them into display rows and opens a detail screen for a picked row. Start builds the request in
 * Input. InitData sends it asynchronously, and CurrencyCallBack stores the returned Output and
 * calls PrepareUiData, which fills UiData.ContentList and asks the view to redraw. The date and
 * type selectors edit Input and query again, except the "currency" type, which filters the rows
 * already shown. UserSelectItem looks the row back up in Output, so Output must still hold the
 * response that produced the rows.
 */
using System;
using System.Collections.Generic;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.controller
{
    public class CurrencyTradeRecordController : BaseChildController<ICurrencyTradeRecordView>
    {
        public UIData UiData { get; private set; }
        /// <summary>
        /// Request for the transaction list. InitInput creates it and the selectors then change it
        /// in place, so it is null until Start has run.
        /// </summary>
        public ICQuarelioCurrencyTransactionsListInput Input { get; private set; }
        /// <summary>
        /// Last response from the list command. PrepareUiData and UserSelectItem both read it, so
        /// neither works before the first callback.
        /// </summary>
        public ICQuarelioCurrencyTransactionsListOutput Output { get; private set; }
        /// <summary>
        /// Tags accepted by UserSelectDate: 1 queries three months back, 2 six months and 3 one
        /// year.
        /// </summary>
        public const int THREE_MONTH = 1, AFTER_THREE_MONTH = 2, AFTER_ONE_YEAR = 3;
        /// <summary>
        /// Tag of the last range picked in UserSelectDate. It starts as THREE_MONTH to match the
        /// range InitInput sets.
        /// </summary>
        public int date;
        public string selectType;

        public CurrencyTradeRecordController()
        {
            UiData = new UIData();
            date = CurrencyTradeRecordController.THREE_MONTH;
            selectType = "0000";
        }

        public override string FuncCode
        {
            get { return "55"; }
        }

        public override string Title
        {
            get { return "全部"; }
        }

        public override void Start(bool animated)
        {
            base.Start(animated);
            InitInput();
        }

        private void InitInput()
        {
            // A new request is built on each call, so RefreshData also drops any trade type chosen
            // through UserSelectType and returns to type "0007" and the three-month range.
            Input = new ICQuarelioCurrencyTransactionsListInput();
            Input.BeginDate = DateTime.Now.AddMonths(-3);
            Input.EndDate = DateTime.Now;
            // int.MaxValue rows per page asks for the whole range in one page, so no paging is
            // done here.
            Input.RowsOfPage = int.MaxValue;
            Input.QueryTradeType = "0007";
            Input.StatType = "1";
        }

        /// <summary>
        /// Sends the current Input as the single command of a MultiCommand. The result arrives
        /// later in CurrencyCallBack, not when this method returns.
        /// </summary>
        protected override void InitData()
        {
            MultiCommand multiCmd = new MultiCommand();
            ICQuarelioCurrencyTransactionsListCommand currencyCmd =fundBiz.GetQuarelioCurrencyTransactionsListCommand(this, null, Input);
            multiCmd.CommandList.Add(currencyCmd);

            multiCmd.Receiver = this;
            multiCmd.CallBack = CurrencyCallBack;
            BZCommandExecute.getInstance().AsynExecute(multiCmd);
        }
        /// <summary>
        /// Empties the rows at once, then rebuilds the request and sends it.
        /// </summary>
        public void RefreshData()
        {
            UiData.ContentList.Clear();
            InitInput();
            InitData();
        }

        private void CurrencyCallBack(BaseCommand command)
        {
            // When CheckCommand fails, Output and the rows are left as they were.
            if (!CheckCommand(command)) return;

            MultiCommand multiCmd = (MultiCommand)command;
            foreach (BaseCommand basecmd in multiCmd.CommandList)
            {
                // Only the list command's output is kept. With one command in the list, Output is
                // set once per response.
                if (basecmd is ICQuarelioCurrencyTransactionsListCommand)
                {
                    ICQuarelioCurrencyTransactionsListCommand tmd = basecmd as ICQuarelioCurrencyTransactionsListCommand;
                    Output = tmd.Output;
                }
            }
            PrepareUiData();
        }

        #region HomeView Event

        /// <summary>
        /// CurrencyTradeRecordDetailController sets this to true after a successful cancel.
        /// </summary>
        public static bool shouldRefresh = false;

        #endregion
        /// <summary>
        /// Rebuilds ContentList from Output.Detail, one row per entry, in response order.
        /// </summary>
        public void PrepareUiData()
        {
            UiData.Clear();
            foreach (var item in Output.Detail)
            {
                // IsNewWay "1" takes the row date from AcceptTime and any other value takes it
                // from TransactionsDate. UserSelectItem must use the same field to match rows
                // back.
                if (GlobalData.Instance.IsNewWay == "1")
                {
                    // The amount is Subamt unless that is exactly the string "0.00", in which case
                    // Subquty is shown. For example, Subamt "0.00" with Subquty "12.5" shows a
                    // formatted 12.5. Double.Parse throws on text that is not a number.
                    if (item.Subamt == "0.00")
                    {
                        // Date and CreateDate receive the same formatted value.
                        UiData.ContentList.Add(new RecordItem(item.Retcode, fundBiz.FormatEditDecimal(Double.Parse(item.Subquty)), item.Retmsg, item.TxName, FormatDete(item.AcceptTime), item.SeriousNo,FormatDete(item.AcceptTime)));
                    }
                    else
                    {
                        UiData.ContentList.Add(new RecordItem(item.Retcode, fundBiz.FormatEditDecimal(Double.Parse(item.Subamt)), item.Retmsg, item.TxName, FormatDete(item.AcceptTime), item.SeriousNo, FormatDete(item.AcceptTime)));
                    }
                }
                else
                {
                    if (item.Subamt == "0.00")
                    {
                        UiData.ContentList.Add(new RecordItem(item.Retcode, fundBiz.FormatEditDecimal(Double.Parse(item.Subquty)), item.Retmsg, item.TxName, FormatDete(item.TransactionsDate), item.SeriousNo,FormatDete(item.TransactionsDate)));
                    }
                    else
                    {
                        UiData.ContentList.Add(new RecordItem(item.Retcode, fundBiz.FormatEditDecimal(Double.Parse(item.Subamt)), item.Retmsg, item.TxName, FormatDete(item.TransactionsDate), item.SeriousNo, FormatDete(item.TransactionsDate)));
                    }
                }
            }
            HomeView.RefreshUI();
        }

        /// <summary>
        /// Takes characters 2 to 7 of a value that starts "yyyyMMdd" and returns "yy-MM-dd",
        /// without the century. The input needs at least eight characters, or Substring throws.
        /// </summary>
        string FormatDete(string dete)
        {
            return dete.Substring(2, 2) + "-" + dete.Substring(4, 2) + "-" + dete.Substring(6, 2);
        }

        //选择日期
        public void UserSelectDate(int tag)
        {
            // Each tag sets a range ending now and sends the request again, keeping the trade
            // type. Any other tag changes nothing and sends nothing. The old rows stay in UiData
            // until PrepareUiData replaces them.
            switch (tag)
            {
                case CurrencyTradeRecordController.THREE_MONTH:
                    {
                        date = CurrencyTradeRecordController.THREE_MONTH;
                        Input.BeginDate = DateTime.Now.AddMonths(-3);
                        Input.EndDate = DateTime.Now;
                        InitData();
                        
                    }
                    break;
                case CurrencyTradeRecordController.AFTER_THREE_MONTH:
                    {
                        date = CurrencyTradeRecordController.AFTER_THREE_MONTH;
                        Input.BeginDate = DateTime.Now.AddMonths(-6);
                        Input.EndDate = DateTime.Now;
                        InitData();
                        
                    }
                    break;
                case CurrencyTradeRecordController.AFTER_ONE_YEAR:
                    {
                        date = CurrencyTradeRecordController.AFTER_ONE_YEAR;
                        Input.BeginDate = DateTime.Now.AddYears(-1);
                        Input.EndDate = DateTime.Now;
                        InitData();
                        
                    }
                    break;


            }
        }
        //选择分类
        public void UserSelectType(string type)
        {
            // "currency" filters the loaded rows to those whose Operate is "收益分配", without a
            // request, and removed rows return only after a new query rebuilds the list. Any other
            // value is sent as the trade type for the current date range.
            if (type == "currency")
            {
                
                // Matching rows are copied to a cache first because ContentList cannot be changed
                // while it is being enumerated.
                List<RecordItem> ListCache = new List<RecordItem>();
                foreach(RecordItem t in this.UiData.ContentList)
                {
                    if (t.Operate == "收益分配")
                    {
                        ListCache.Add(new RecordItem(t.Retcode, t.Money, t.State, t.Operate, t.Date, t.SeriousNo, t.CreateDate));
                    }
                    
                }
                UiData.ContentList.Clear();
                foreach (RecordItem t in ListCache)
                {
                    if (t.Operate == "收益分配")
                    {
                        UiData.ContentList.Add(new RecordItem(t.Retcode, t.Money, t.State, t.Operate, t.Date, t.SeriousNo, t.CreateDate));
                    }

                }
                HomeView.RefreshUI();

                }
            else
            {
                // Rows are cleared before the new request and are rebuilt in CurrencyCallBack.
                UiData.Clear();
                Input.QueryTradeType = type;
                InitData();
               
            }
        }
        //选择某条交易记录
        public void UserSelectItem(int path)
        {
            // path indexes ContentList directly, so an index outside the list throws.
            RecordItem item = this.UiData.ContentList[path];
            ICQuarelioCurrencyTransactionsListOutputDetail currentDetail = new ICQuarelioCurrencyTransactionsListOutputDetail();
            bool hasFind = false;
            log.Debug(Output.Detail.Count.ToString());
            int count = 0;
            // Finds the response entry by formatted date plus SeriousNo, using the same date field
            // as PrepareUiData. The first match wins.
            foreach (var item1 in Output.Detail)
            {
                log.Debug((count++).ToString());
                if (GlobalData.Instance.IsNewWay == "1")
                {
                    if (item.Date == FormatDete(item1.AcceptTime) && item.SeriousNo == item1.SeriousNo)
                    {
                        currentDetail = item1;
                        hasFind = true;
                        break;
                    }
                }
                else
                {
                    if (item.Date == FormatDete(item1.TransactionsDate) && item.SeriousNo == item1.SeriousNo)
                    {
                        currentDetail = item1;
                        hasFind = true;
                        break;
                    }
                }
            }

            // With no matching entry, a dialog is shown and no detail screen opens.
            if (!hasFind)
            {
                HomeView.ShowDialog("提示", "没有找到该记录的详细信息", "确定", string.Empty, delegate(String obj) { });
                return;
            }
            CurrencyTradeRecordDetailController crdc = new CurrencyTradeRecordDetailController();
            CurrencyTradeRecordDetailController.UIData data = new CurrencyTradeRecordDetailController.UIData();
            data.CheckFlag = currentDetail.CheckFlag;
            data.CreatTime = currentDetail.AcceptTime;
            // Uses the same amount rule as PrepareUiData: Subquty when Subamt is "0.00".
            if (currentDetail.Subamt == "0.00")
            {
                data.Money = currentDetail.Subquty;
            }
            else
            {
               data.Money = currentDetail.Subamt;
            }
            
            string logo = String.Empty;
            // Looks up the payment account by TransactionsAccount to build a logo key
            // "PaySeatNo_BankNo" and to get the account name. With no match, the logo stays empty
            // and PayseatName stays unset.
            foreach (ICFundTransactionsAccountDetail d in Output.TransactionsAccountDetail)
            {
                if (d.TransactionsAccount == currentDetail.TransactionsAccount)
                {
                    logo = d.PaySeatNo+"_"+d.BankNo;
                    data.PayseatName = d.TransactionsName;
                    break;
                }
            }
            data.Logo = logo;
            data.SerialNo = currentDetail.SeriousNo;
            data.TradeType = currentDetail.TxName;
            data.TradeState = currentDetail.Retmsg;
            // CreatTime always comes from AcceptTime and OverTime from TransactionsDate, whatever
            // IsNewWay is. TradeNo is not set here, so the detail screen omits that row.
            data.OverTime = currentDetail.TransactionsDate;
            // UiData is assigned before Start because the detail controller builds its rows from
            // it.
            crdc.UiData = data;
            crdc.SetHomeView(HomeView.CurrencyTradeRecordDetailView);
            crdc.Start();
    
        }

        #region Class

        /// <summary>
        /// One display row. Date and CreateDate hold the "yy-MM-dd" date, and Date plus SeriousNo
        /// is the key UserSelectItem uses to find the source entry.
        /// </summary>
        public class RecordItem
        {
            public RecordItem(string retcode, string money, string state, string operate, string date,string seriousNo,string createDate)
            {
                Retcode = retcode;
                Money = money;
                State = state;
                Operate = operate;
                Date = date;
                SeriousNo = seriousNo;
                CreateDate = createDate;
            }

            public string Money { get; private set; }
            public string State { get; private set; }
            public string Operate { get; private set; }
            public string Date { get; private set; }
            public string SeriousNo { get; private set; }
            public string CreateDate { get; private set; }
            public string Retcode { get; private set; }
        }

        /// <summary>
        /// Row list read by the view. Clear empties it in place and keeps the same list object.
        /// </summary>
        public class UIData
        {
            public UIData()
            {
                ContentList = new List<RecordItem>();
            }
            public List<RecordItem> ContentList { get; set; }

            public void Clear()
            {
                ContentList.Clear();
            }
        }

        #endregion
    }
}
