/*
 * Drives a fund conversion flow in which shares of one held fund are moved into another fund:
 * choosing the out fund, account and in fund, then a fee query, password entry and a result
 * screen. The controller is entered either with an OtherParams object that already names the out
 * fund and account, or without one, in which case it starts a RedeemFundSelectController and loads
 * holdings, buy limits and eligible funds itself. Every server call is wrapped in a MultiCommand
 * run asynchronously. Each callback stores its outputs in fields such as fundShareMap,
 * fundBuyInfoOutput and the two special fund lists, and PrepareUiData then rebuilds
 * UiData.CellList and refreshes the view. FundTransferInput accumulates the user's choices and is
 * the payload of both the fee query and the final transfer command, while OldView and EnterView
 * carry view names so each screen change is reported through pushTradeTrack.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway.def;
using System.Globalization;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;

namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// The row index the view passes to UserClickMenu is a position in UiData.CellList, which
    /// PrepareUiData rebuilds after every data change.
    /// </summary>
    public class TransferController : BaseChildController<ITransferView>
    {
        /// <summary>
        /// View the flow returns to when it ends. setOtherParams sets it to the holdings list's
        /// EnterView, or to "rightZoon" for side-menu entry, and Reset empties it.
        /// </summary>
        public string EnterView;
        /// <summary>
        /// Name of the view currently shown. Each transition calls pushTradeTrack(OldView,
        /// TRADE_TYPE, next) and then moves OldView to next; the two steps must stay paired, or the
        /// next track record starts from the wrong view.
        /// </summary>
        public string OldView = String.Empty;
        
        /// <summary>
        /// Trade type label and view names passed to the pushTradeTrack calls in this controller.
        /// </summary>
        private const string TRADE_TYPE = "transfer";
        private const string VIEW_FUNDSELECT = "view_fundselect";
        private const string VIEW_TRADE = "view_trade";
        private const string VIEW_RESULT = "view_result";
        
        #region Other Params
        /// <summary>
        /// Arguments handed in by the holdings list through setOtherParams. When present, the out
        /// fund, account and available share are fixed before Start and the fund selection screen
        /// is skipped.
        /// </summary>
        public class OtherParams
        {
            public string EnterView
            {
                get;
                set;
            }
            
            public string FundCode { get; set; }
            public string FundName { get; set; }
            public string TransactionsAccountName { get; set; }
            public string TransactionAccount { get; set; }
            /// <summary>
            /// Raw available share. It becomes both the formatted AvailShare text and
            /// MaxShareBalance, the upper limit on the amount.
            /// </summary>
            public double AvailShare { get; set; }
        }

        /// <summary>
        /// Non-null only for entry from the holdings list. Start, the back button, PrepareUiData
        /// and the result screen's close handler all branch on it, and Reset clears it.
        /// </summary>
        private OtherParams otherParams;
        #endregion

        FundSelectController FundSelectCtl;
        /// <summary>
        /// Out fund picker for side-menu entry. It is created once in Start and reused on later
        /// starts; FundSelect passes query results into it, and the result screen closes its view.
        /// </summary>
        RedeemFundSelectController fundSelectController;

        /// <summary>
        /// Buy info for the customer. Its Detail lists the transaction accounts, and
        /// AppendMinAmount is the minimum used by the amount prefill rule and by CheckInput.
        /// </summary>
        ICQueryFundBuyInfoOutput fundBuyInfoOutput;
        /// <summary>
        /// Conversion targets for the current out fund. QueryInfoByOutFundCallback fills it, and it
        /// is read when the in fund row is tapped; while it is null that list is empty.
        /// </summary>
        ICQuerySpecialFundListOutput inFundSpecialFundListOutput;
        /// <summary>
        /// Special fund list returned by the InitData query. A held fund counts as convertible only
        /// if its code appears here.
        /// </summary>
        ICQuerySpecialFundListOutput outFundSpecialFundListOutput;
        ICQueryFundShareListOutput fundShareListOutput;
        /// <summary>
        /// Holdings grouped by fund code, with one detail per transaction account holding that
        /// fund. InitDataCallBack rebuilds it and drops details whose AvailableShareBalance is zero
        /// or negative.
        /// </summary>
        Dictionary<string, IList<ICQueryFundShareListOutputDetail>> fundShareMap = new Dictionary<string, IList<ICQueryFundShareListOutputDetail>>();
        /// <summary>
        /// Maps each transaction account to its first reported detail; later duplicates are
        /// ignored.
        /// </summary>
        Dictionary<string, ICFundTransactionsAccountDetail> transactionsMap = new Dictionary<string, ICFundTransactionsAccountDetail>();

        public TransferController()
        {
            // Both the UI data and the transfer input start empty; UiData also creates its own
            // separate ICFundTransferInput.
            UiData = new UIData();
            FundTransferInput = new ICFundTransferInput();
        }

        public override string Title
        {
            get { return "转换"; }
        }

        public override string FuncCode
        {
            get
            {
                return "306";
            }
        }

        #region UserAction

        //重写标题栏左侧操作
        public override void OnTitleLeftButtonClicked(object sender, EventArgs e)
        {
            // Without OtherParams, back records a return to the fund select view and closes only
            // this UI. With OtherParams, back records a return to EnterView and leaves navigation
            // to the base handler.
            if(otherParams == null)
            {
                pushTradeTrack(OldView, TRADE_TYPE, VIEW_FUNDSELECT);
                OldView = VIEW_FUNDSELECT;
                HomeView.CloseUI();
            } else {
                pushTradeTrack(OldView, TRADE_TYPE, EnterView);
                OldView = EnterView;
                // When a query track is pending globally, it is also reported for this view before
                // leaving.
                if(GlobalData.Instance.NeedTrack)
                {
                    pushQueryTrack("view_transfer", GlobalData.Instance.TradeType, GlobalData.Instance.OldView);
                }
                base.OnTitleLeftButtonClicked(sender, e);
            }
        }

        #endregion

        #region Ui Data
        public UIData UiData { get; set; }

        /// <summary>
        /// Display state for the conversion page: the cell rows, the names and share text shown in
        /// them, and a few flags read by the view.
        /// </summary>
        public class UIData
        {
            public UIData()
            {
                // This ICFundTransferInput is UiData's own instance, separate from the
                // controller's FundTransferInput property, so setting one does not change the
                // other.
                FundTransferInput = new ICFundTransferInput();
                FundList = new List<NameValue>();
                CellList = new List<CellItem>();
                InFundList = new List<NameValue>();
                FundCodeList = new List<string>();

                MaxShareBalance = 0;
            }

            public string InputValue { get; set; }

            public bool HasOutfund { get; set; }

            /// <summary>
            /// Empties the rows, the displayed names and the input text. MaxShareBalance,
            /// AvailShare, HasOutfund and the flags keep their values.
            /// </summary>
            public void Clear()
            {
                CellList.Clear();
                InputValue = string.Empty;
                InFundName = string.Empty;
                FundName = string.Empty;
                TransactionsAccountName = string.Empty;
            }

            /// <summary>
            /// PrepareUiData rebuilds this from scratch; its order defines the row indexes that
            /// UserClickMenu receives.
            /// </summary>
            public List<weldavan.quarelio.fund.core.entity.CellItem> CellList { get; private set; }

            public List<NameValue> FundList { get; set; }

            public List<NameValue> InFundList { get; set; }

            public List<string> FundCodeList { get; set; }

            public ICFundTransferInput FundTransferInput { get; set; }

            public IList<ICQueryFundShareListOutputDetail> Detail { get; set; }

            /// <summary>
            /// Reads or sets visibility of the ShareShow cell in the current CellList. With no such
            /// cell the getter returns false and the setter does nothing; the setter only touches
            /// the cell object currently in the list, and PrepareUiData replaces every cell.
            /// </summary>
            public bool AvailShareExpanded
            {
                get
                {
                    CellItem cellItem = FindItem(CellIdentity.ShareShow);
                    if (cellItem == null)
                    {
                        return false;
                    }

                    return cellItem.IsShow;
                }

                set
                {
                    CellItem cellItem = FindItem(CellIdentity.ShareShow);
                    if (cellItem == null)
                    {
                        return;
                    }

                    cellItem.IsShow = value;
                }
            }

            /// <summary>
            /// Same lookup for the ChineseShare cell. PrepareUiData adds no cell with that
            /// identity, and with no such cell the getter returns false and the setter does
            /// nothing.
            /// </summary>
            public bool ChineseShareExpanded
            {
                get
                {
                    CellItem cellItem = FindItem(CellIdentity.ChineseShare);
                    if (cellItem == null)
                    {
                        return false;
                    }

                    return cellItem.IsShow;
                }

                set
                {
                    CellItem cellItem = FindItem(CellIdentity.ChineseShare);
                    if (cellItem == null)
                    {
                        return;
                    }

                    cellItem.IsShow = value;
                }
            }

            /// <summary>
            /// Available share of the selected fund and account. It caps the amount, and when it is
            /// below AppendMinAmount the whole balance must be converted at once.
            /// </summary>
            public double MaxShareBalance { get; set; }

            /// <summary>
            /// Formatted available share with the unit appended, shown in the ShareShow row.
            /// </summary>
            public string AvailShare { get; set; }

            public bool Firstinit { get; set;} //是否是首次 不管回退还是 pause 导致的其他界面 return

            public bool inputFocused { get; set; }

            // 0 初始化  1 基金选择  2转入基金选择
            public int RefreshType { get; set; }

            public bool Isselect { get; set; }

            public string FundName { get; set; }

            public string InFundName { get; set; }

            public string TransactionsAccountName { get; set; }

            public string InTransactionsAccountName { get; set; }

            /// <summary>
            /// Linear search that returns the first cell with the given identity, or null.
            /// </summary>
            private CellItem FindItem(CellIdentity identity)
            {
                foreach (CellItem item in CellList)
                {
                    if (item.Identity == identity)
                    {
                        return item;
                    }
                }

                return null;
            }
        }

        #endregion

        #region Biz
        /// <summary>
        /// Choices collected during the flow. They are sent as the fee query arguments and as the
        /// payload of the transfer command; Reset replaces the object.
        /// </summary>
        public ICFundTransferInput FundTransferInput { get; set; }

        /// <summary>
        /// Called before Start. An OtherParams argument preloads the out fund, its account and the
        /// available share; anything else, including null, marks side-menu entry.
        /// </summary>
        public override void setOtherParams(object otheParams)
        {
            // 持仓列表进入转换流程
            if (otheParams is OtherParams)
            {
                otherParams = (OtherParams)otheParams;

                FundTransferInput.OutFundCode = otherParams.FundCode;
                UiData.FundName = otherParams.FundName;
                UiData.TransactionsAccountName = otherParams.TransactionsAccountName;
                FundTransferInput.OutTransactionsAccount = otherParams.TransactionAccount;
                UiData.AvailShare = fundBiz.GetFormatMoney(otherParams.AvailShare) + " 份";
                UiData.MaxShareBalance = otherParams.AvailShare;

                // Both names start at the caller's view, so the first track record pushed in Start
                // goes from there.
                OldView = EnterView = otherParams.EnterView;

            }
            //左滑菜单进入转换流程
            else
            {
                OldView = EnterView = "rightZoon";
            }
        }

        //注销reset数据
        public override void Reset()
        {
            // Clears the flow state: a fresh input, no OtherParams and cleared UI text. OldView,
            // the cached query outputs and fundShareMap are left as they were.
            base.Reset();
            FundTransferInput = new ICFundTransferInput();
            otherParams = null;
            EnterView = string.Empty;
            UiData.Clear();
            HomeView.InitPage();
        }

        //开始流程执行
        public override void Start(bool animated)
        {
            //判断转换功能是否是 持仓列表中 跳转进入
            if (otherParams != null)
            {
                // With OtherParams there is no out fund to pick, so the trade view opens directly.
                pushTradeTrack(OldView, TRADE_TYPE, VIEW_TRADE);
                OldView = VIEW_TRADE;
                base.Start(false);
            }
            else
            {
                // The picker and its handlers are attached only once; attaching them on every
                // Start would stack the handlers again on each start.
                if (fundSelectController == null)
                {
                    fundSelectController = new RedeemFundSelectController();
                    fundSelectController.Type = "2";
                    fundSelectController.Notify += (sender, e) =>
                    {
                        // Notify type 3 from the picker ends the whole conversion flow, closing
                        // the picker and this controller together.
                        if (e.NotifyType == 3)
                        {
                            pushTradeTrack(OldView, TRADE_TYPE, EnterView);
                            OldView = EnterView;
                            sender.Close();
                            Close();
                        }
                    };
                    fundSelectController.SelectDataDelegate += OnSelectOutFundCallback;
                }
                fundSelectController.SetHomeView(HomeView.RedeemFundSelectView);
                fundSelectController.Start();
                // The picker is started first and the holdings load afterwards in InitData;
                // InitDataCallBack then feeds the loaded data into the picker.
                pushTradeTrack(EnterView, TRADE_TYPE, VIEW_FUNDSELECT);
                OldView = VIEW_FUNDSELECT;
                InitData();
            }
        }

        public override void OnViewAppear(IBaseView view)
        {
            base.OnViewAppear(view);
        }

        //初始化数据
        protected override void InitData()
        {
            // Every query and the transfer carry the logged-in customer number.
            FundTransferInput.CustomerNo = GlobalData.Instance.CustomNo;
            FundTransferInput.RedemptionFlag = "1";

            MultiCommand cmd = new MultiCommand();

            // Without both an out fund and an account, the customer's holdings, buy info and
            // special fund list are loaded together. When both are known, only the data for that
            // fund is fetched.
            if (string.IsNullOrEmpty(FundTransferInput.OutFundCode) || string.IsNullOrEmpty(FundTransferInput.OutTransactionsAccount))
            {
                ICQueryFundShareListCommand cmd1 = fundBiz.GetQueryFundShareListCommand(this, null, "0", GlobalData.Instance.CustomNo, "1");
                cmd.CommandList.Add(cmd1);

                ICQueryFundBuyInfoCommand cmd2 = fundBiz.GetQueryFundBuyInfoCommand(this, null, GlobalData.Instance.CustomNo, "005", String.Empty, string.Empty, string.Empty);
                cmd.CommandList.Add(cmd2);

                ICQuerySpecialFundListCommand cmdTest3 = fundBiz.GetQuerySpecialFundListCommand(this, null, GlobalData.Instance.CustomNo, "005", string.Empty, string.Empty);
                cmd.CommandList.Add(cmdTest3);

                cmd.Receiver = this;
                cmd.CallBack = InitDataCallBack;
                BZCommandExecute.getInstance().AsynExecute(cmd);
            }
            else
            {
                QueryInfoByOutFund(FundTransferInput.OutFundCode);
            }
        }

        /// <summary>
        /// Copies each sub-command's output into its field. Then, unless an out fund is already
        /// chosen, it decides whether anything can be converted.
        /// </summary>
        private void InitDataCallBack(BaseCommand command)
        {
            // When CheckCommand rejects the batch, nothing is updated and earlier outputs and maps
            // stay in place.
            if (!CheckCommand(command))
            {
                return;
            }
            MultiCommand cmds = command as MultiCommand;
            foreach (BaseCommand cmd in cmds.CommandList)
            {
                if (cmd is ICQueryFundShareListCommand)
                {
                    ICQueryFundShareListCommand cmd1 = cmd as ICQueryFundShareListCommand;

                    fundShareListOutput = cmd1.Output;

                    // The map is rebuilt rather than merged, so holdings from an earlier load do
                    // not linger.
                    fundShareMap.Clear();

                    foreach (ICQueryFundShareListOutputDetail item in cmd1.Output.Detail)
                    {
                        // Holdings with no available share cannot be converted and are left out; a
                        // fund whose details are all zero gets no key at all.
                        if (item.AvailableShareBalance <= 0)
                        {
                            continue;
                        }

                        IList<ICQueryFundShareListOutputDetail> list;
                        if (fundShareMap.ContainsKey(item.FundCode))
                        {
                            list = fundShareMap[item.FundCode];
                        }
                        else
                        {
                            list = new List<ICQueryFundShareListOutputDetail>();
                            fundShareMap.Add(item.FundCode, list);
                        }

                        list.Add(item);
                    }

                    transactionsMap.Clear();

                    // Only the first detail per account is kept, so a repeated account in the
                    // reply never reaches Dictionary.Add twice.
                    foreach (ICFundTransactionsAccountDetail item in cmd1.Output.TransactionsAccountDetail)
                    {
                        if (!transactionsMap.ContainsKey(item.TransactionsAccount))
                        {
                            transactionsMap.Add(item.TransactionsAccount, item);
                        }
                    }
                }
                else if (cmd is ICQueryFundBuyInfoCommand)
                {
                    ICQueryFundBuyInfoCommand cmd2 = cmd as ICQueryFundBuyInfoCommand;
                    // 交易账户 购买信息
                    fundBuyInfoOutput = cmd2.Output;
                }
                else if (cmd is ICQuerySpecialFundListCommand)
                {
                    ICQuerySpecialFundListCommand cmd3 = cmd as ICQuerySpecialFundListCommand;

                    // 转入基金
                    outFundSpecialFundListOutput = cmd3.Output;
                }
            }

            // Once an out fund is set, the holdings check and the picker update are skipped.
            if (!string.IsNullOrEmpty(FundTransferInput.OutFundCode))
            {
                return;
            }

            // Example: holdings in funds A and B, where only B is in the special list and has an
            // entry in the global fund list map, give true and the picker is fed. With neither
            // fund listed, a notice is shown and the flow closes back to EnterView.
            UiData.HasOutfund = HasOutFund();

            if (UiData.HasOutfund)
            {
                FundSelect();
            } 
            else {
                ShowDialog("提示", "您暂无可转换基金", "确定", null, delegate(string obj) {
                        pushTradeTrack(OldView, TRADE_TYPE, EnterView);
                        OldView = EnterView;
                        Close(true); 
                });
            }
        }

        /// <summary>
        /// Hands the loaded buy info and share list to the out fund picker and asks it to rebuild
        /// its rows. This must run after InitDataCallBack has stored both outputs.
        /// </summary>
        private void FundSelect()
        {
            List<string> list = new List<string>();
            foreach(string key in fundShareMap.Keys)
            {
                bool exsit = false;
                foreach(ICQuerySpecialFundListOutputDetail detail in outFundSpecialFundListOutput.Detail)
                {
                    if(detail.FundCode == key)
                    {
                        exsit = true;
                        break;
                    }
                }

                if (!exsit)
                    continue;

                ICQueryFundListOutputDetail fundListDetail = GlobalData.Instance.FundListMap[key];
                if (fundListDetail == null)
                    continue;

                list.Add(fundListDetail.FundCode);
            }

            fundSelectController.FundBuyInfoOutput = fundBuyInfoOutput;
            fundSelectController.FundShareListOutput = fundShareListOutput;
            fundSelectController.OtherPrepareUidata();
        }

        //用户点击确定----开始转换
        public void UserClickConfirm()
        {
            if (!CheckInput())
            {
                return;
            }

            MultiCommand multiCmd = new MultiCommand();
            // Fee query for the exact out fund, share types, in fund, account and amount the user
            // picked.
            ICFundTransactionsFeeQueryCommand fundTransactionsFeeQueryCommand = fundBiz.GetFundTransactionsFeeQueryCommand(
                this,
                null,

                GlobalData.Instance.CustomNo,
                FundTransferInput.OutTransactionsAccount,
                "005",
                FundTransferInput.OutFundCode,
                FundTransferInput.OutShareType,
                FundTransferInput.InFundCode,
                FundTransferInput.InShareType,
                FundTransferInput.InTransactionsAccount,
                FundTransferInput.Amount);
            multiCmd.CommandList.Add(fundTransactionsFeeQueryCommand);

            multiCmd.Receiver = this;
            multiCmd.CallBack = FundTransactionsFeeQueryCallback;
            BZCommandExecute.getInstance().AsynExecute(multiCmd);
        }
        
        /// <summary>
        /// Stores the fee output and opens the password step only when
        /// fundTransactionsFeeQueryOutput is non-null.
        /// </summary>
        private void FundTransactionsFeeQueryCallback(BaseCommand cmd)
        {
            if (!CheckCommand(cmd))
            {
                return;
            }

            MultiCommand cmds = cmd as MultiCommand;
            foreach (BaseCommand mCmd in cmds.CommandList)
            {
                if (mCmd is ICFundTransactionsFeeQueryCommand)
                {
                    ICFundTransactionsFeeQueryCommand cmd1 = mCmd as ICFundTransactionsFeeQueryCommand;

                    fundTransactionsFeeQueryOutput = cmd1.Output;
                }
            }

            if (fundTransactionsFeeQueryOutput != null)
            {
                ConfirmTransfer();
            }
        }

        ICFundTransactionsFeeQueryOutput fundTransactionsFeeQueryOutput;

        //确定选中的 【转出基金信息】 【转入基金信息】 开始转换
        private void ConfirmTransfer()
        {
            // The conversion stays within one transaction account, so the in account is copied
            // from the out account just before the summary is built.
            FundTransferInput.InTransactionsAccount = FundTransferInput.OutTransactionsAccount;

            SimplePasswordInputController cltl = new SimplePasswordInputController();


            // Builds the fee phrase: "0.00%" becomes a no-fee note, a value ending in % is
            // labelled as a rate, any other non-empty value is labelled as a fee, and an empty
            // description adds nothing. Example: "1.50%" gives the rate label followed by 1.50% in
            // a red span.
            String feeInfo = string.Empty;
            if (!string.IsNullOrEmpty(fundTransactionsFeeQueryOutput.FeeRateDesc))
            {
                if (fundTransactionsFeeQueryOutput.FeeRateDesc == "0.00%")
                {
                    feeInfo = "无转换费";
                }
                else
                {
                    string title = "转换费";
                    if (fundTransactionsFeeQueryOutput.FeeRateDesc.EndsWith("%"))
                    {
                        title = "转换费率";
                    }

                    feeInfo = title + "<span style='color:#ff0000'>" + fundTransactionsFeeQueryOutput.FeeRateDesc + "</span>";
                }
            }

            // The summary is HTML formatted with the zh-CN culture, and the amount uses two
            // decimals, so 1234.5 appears as 1234.50.
            cltl.TradeDesc = String.Format(CultureInfo.GetCultureInfo("zh-CN"),  "<html><body style='background-color: #fff'><p style='font-size:15px;text-align:left;'>转换<span style='color:#000'>{0}</span>基金<span style='color:#f00'>{1:F2}</span>份到<span style='color:#000'>{2}</span>基金，" + feeInfo + "。</p ></body></html>", UiData.FundName, FundTransferInput.Amount, UiData.InFundName);
            cltl.SetHomeView(HomeView.SimplePasswordInputView);
            // Notify type 1 submits the transfer; every notify, whatever its type, closes the
            // password screen.
            cltl.Notify += (sender1, e1) =>
            {
                if (e1.NotifyType == 1)
                {
                    passwordConfirm();
                }
                sender1.Close();
            };
            cltl.Start();
        }

        /// <summary>
        /// Sends FundTransferInput as it stands; CallBack1 handles the reply.
        /// </summary>
        private void passwordConfirm()
        {
            MultiCommand multiCmd = new MultiCommand();
            ICFundTransferCommand fundTransferCommand = fundBiz.GetFundTransferCommand(this, null, FundTransferInput);
            multiCmd.CommandList.Add(fundTransferCommand);

            multiCmd.Receiver = this;
            multiCmd.CallBack = CallBack1;
            BZCommandExecute.getInstance().AsynExecute(multiCmd);
        }

        /// <summary>
        /// On success, opens the result screen listing the trade type, both funds, the amount, the
        /// account and the server message.
        /// </summary>
        private void CallBack1(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            MultiCommand cmds = command as MultiCommand;
            foreach (BaseCommand cmd in cmds.CommandList)
            {
                if (cmd is ICFundTransferCommand)
                {
                    ICFundTransferCommand cmd1 = cmd as ICFundTransferCommand;

                    ComplexResultController controller = new ComplexResultController();
                    controller.SetHomeView(HomeView.ComplexResultView);
                    // This local shadows the otherParams field, which is why the close handler
                    // below reads this.otherParams; renaming either one changes which object the
                    // handler sees.
                    ComplexResultController.OtherParams otherParams = new ComplexResultController.OtherParams();
                    otherParams.Title = "基金转换";
                    otherParams.ResultList.Add(new ComplexResultController.UIItem("交易类型", "转换"));
                    otherParams.ResultList.Add(new ComplexResultController.UIItem("转出基金", UiData.FundName));
                    // The amount here uses the default double-to-string conversion, unlike the
                    // two-decimal form in the password summary.
                    otherParams.ResultList.Add(new ComplexResultController.UIItem("转出份额", string.Empty + FundTransferInput.Amount));
                    otherParams.ResultList.Add(new ComplexResultController.UIItem("转入基金", UiData.InFundName));
                    otherParams.ResultList.Add(new ComplexResultController.UIItem("转入账户", UiData.TransactionsAccountName));
                    otherParams.ResultList.Add(new ComplexResultController.UIItem("交易结果", cmd1.Output.Msg));
                    controller.setOtherParams(otherParams);
                    // Closing the result ends the flow after tracking back to EnterView. Holdings
                    // entry closes this controller; side-menu entry closes the picker's view.
                    controller.Notify = (sender, e) =>
                    {
                        pushTradeTrack(OldView, TRADE_TYPE, EnterView);
                        OldView = EnterView;
                        if(GlobalData.Instance.NeedTrack)
                        {
                            pushQueryTrack("view_transfer", GlobalData.Instance.TradeType, GlobalData.Instance.OldView);
                        }
                        if (this.otherParams != null)
                        {
                            Close(true);
                        }
                        else
                        {
                            fundSelectController.HomeView.CloseUI();
                        }
                    };
                    // The result track carries the amount. NeedTrack is raised so the back button
                    // or the result close also pushes the query track.
                    pushTradeTrack(OldView, TRADE_TYPE, VIEW_RESULT, FundTransferInput.Amount + "");
                    OldView = VIEW_RESULT;
                    GlobalData.Instance.NeedTrack = true;
                    controller.Start();
                }
            }
        }
      

        /// <summary>
        /// Direct list indexing: an index outside CellList throws ArgumentOutOfRangeException
        /// rather than returning null.
        /// </summary>
        private CellItem GetCellItemByRowIndex(int rowIndex)
        {
            return UiData.CellList[rowIndex];
        }

        /// <summary>
        /// True when at least one held fund with available share is also in the special fund list
        /// from InitData and has a non-null entry in the global fund list map. It needs
        /// outFundSpecialFundListOutput to be loaded.
        /// </summary>
        private bool HasOutFund()
        {
            List<string> list = new List<string>();
            foreach (string key in fundShareMap.Keys)
            {
                bool exsit = false;
                foreach (ICQuerySpecialFundListOutputDetail detail in outFundSpecialFundListOutput.Detail)
                {
                    if (detail.FundCode == key)
                    {
                        exsit = true;
                        break;
                    }
                }

                if (!exsit)
                    continue;

                ICQueryFundListOutputDetail fundListDetail = GlobalData.Instance.FundListMap[key];
                if (fundListDetail == null)
                    continue;

                list.Add(fundListDetail.FundCode);
            }

            return list.Count != 0;
        }

        //具体单元格的点击 进行下一步单元格的操作
        public void UserClickMenu(int index)
        {
            CellItem cellItem = GetCellItemByRowIndex(index);

            if (cellItem == null)
                return;

            if (cellItem.Identity == CellIdentity.FundSelect)
            {
                if (UiData.HasOutfund)
                {
                    // Builds the same eligible fund list as HasOutFund and opens a fund picker
                    // over it.
                    List<string> list = new List<string>();
                    foreach (string key in fundShareMap.Keys)
                    {
                        bool exsit = false;
                        foreach (ICQuerySpecialFundListOutputDetail detail in outFundSpecialFundListOutput.Detail)
                        {
                            if (detail.FundCode == key)
                            {
                                exsit = true;
                                break;
                            }
                        }

                        if (!exsit)
                            continue;

                        ICQueryFundListOutputDetail fundListDetail = GlobalData.Instance.FundListMap[key];
                        if (fundListDetail == null)
                            continue;

                        list.Add(fundListDetail.FundCode);
                    }

                    FundSelectController controller = new FundSelectController(fundBiz.GetSelectFundUiData(list, 2, null, null));
                    controller.ViewTitle = "已购买基金";
                    controller.Identity = 0;
                    controller.SelectDataDelegate += OnSelectOutFundCallback2;
                    controller.SetHomeView(GetFundSelectView());
                    controller.Start();
                }
                else
                {
                    ShowDialog(string.Empty, "您暂无可转出基金");
                }

            }
            else if (cellItem.Identity == CellIdentity.BankSelect)
            {
                // An account can only be chosen once the out fund is known.
                if(string.IsNullOrEmpty(FundTransferInput.OutFundCode))
                {
                    ShowDialog(String.Empty, "请选择转出基金");
                    return;
                }

                // Offers only buy-info accounts that hold shares of the out fund in fundShareMap.
                // Example: accounts X and Y in the buy info, with only Y holding the fund, give a
                // one-entry list.
                IList<NameValueEx> nameValueList = new List<NameValueEx>();
                foreach (ICFundTransactionsAccountDetail detail in fundBuyInfoOutput.Detail)
                {
                    bool exsit = false;
                    foreach (ICQueryFundShareListOutputDetail shareDetail in fundShareMap[FundTransferInput.OutFundCode])
                    {
                        if (shareDetail.TransactionAccount == detail.TransactionsAccount)
                        {
                            exsit = true;
                            break;
                        }
                    }

                    if (exsit)
                    {
                        nameValueList.Add(new NameValueEx(ICFundTransactionsAccountDetailEx.GetIcon(detail), detail.TransactionsName, detail.TransactionsAccount));
                    }
                }

                SimpleSelectDataSourceNameValueListImpl dataSource = new SimpleSelectDataSourceNameValueListImpl("交易账户", 0, nameValueList);
                SimpleSelectController controller = SimpleSelectController.CreateNewInstance(0, dataSource);
                controller.SelectDataDelegate = OnSelectBankCallback;
                controller.Mode = SimpleSelectController.WorkMode.IconNameValue;
                controller.Start();
            }
            else if (cellItem.Identity == CellIdentity.ToFundSelect)
            {
                if (string.IsNullOrEmpty(FundTransferInput.OutFundCode))
                {
                    ShowDialog(String.Empty, "请选择转出基金");
                    return;
                }

                // If QueryInfoByOutFundCallback has not run yet, the picker opens with an empty
                // list instead of failing.
                List<string> list = new List<string>();
                if (inFundSpecialFundListOutput != null)
                {
                    foreach (ICQuerySpecialFundListOutputDetail detail in inFundSpecialFundListOutput.Detail)
                    {
                        list.Add(detail.FundCode);
                    }
                }

                FundSelectController controller = new FundSelectController(fundBiz.GetSelectFundUiData(list, 1, null, null));
                controller.Identity = 0;
                controller.ViewTitle = "请选择转入基金";
                controller.SelectDataDelegate += OnSelectInFundCallback;
                controller.SetHomeView(GetToFundSelectView());
                controller.Start();
            }
        }

        /// <summary>
        /// Loads conversion targets for a fund and share type into UiData.InFundList, clearing the
        /// old entries first.
        /// </summary>
        private void QueryInFundList(string fundcode, string sharetype)
        {
            UiData.InFundList.Clear();

            MultiCommand cmd = new MultiCommand();
            ICQuerySpecialFundListCommand cmd1 = fundBiz.GetQuerySpecialFundListCommand(this, null, GlobalData.Instance.CustomNo, "006", fundcode, sharetype);
            cmd.CommandList.Add(cmd1);

            cmd.Receiver = this;
            cmd.CallBack = InFundCallBack;
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        /// <summary>
        /// Adds a name and code pair to InFundList for each returned fund, skipping the code equal
        /// to UiData.FundTransferInput.OutFundCode, which belongs to UiData's own input object.
        /// </summary>
        public void InFundCallBack(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            MultiCommand cmds = command as MultiCommand;
            foreach (BaseCommand cmd in cmds.CommandList)
            {
                if (cmd is ICQuerySpecialFundListCommand)
                {
                    ICQuerySpecialFundListCommand cmd1 = cmd as ICQuerySpecialFundListCommand;
                    IList<ICQuerySpecialFundListOutputDetail> array = cmd1.Output.Detail;
                    foreach (ICQuerySpecialFundListOutputDetail temp in array)
                    {
                        if (temp.FundCode != UiData.FundTransferInput.OutFundCode)
                        {
                            UiData.InFundList.Add(new NameValue(
                                weldavan.quarelio.fund.mono.biz.gateway.client.FundBiz.GetInstance().GetFundName(temp.FundCode), temp.FundCode));
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Resets the page, then fetches buy info for the out fund and its target funds in one
        /// batch; the callback recomputes the amount and rebuilds the cells.
        /// </summary>
        private void QueryInfoByOutFund(string outFundCode)
        {
            HomeView.InitPage();

            MultiCommand cmd = new MultiCommand();
            ICQueryFundBuyInfoCommand cmd2 = fundBiz.GetQueryFundBuyInfoCommand(this, null, GlobalData.Instance.CustomNo, "005", String.Empty, outFundCode, "1");
            cmd.CommandList.Add(cmd2);

            ICQuerySpecialFundListCommand cmdTest3 = fundBiz.GetQuerySpecialFundListCommand(this, null, GlobalData.Instance.CustomNo, "006", outFundCode, "1");
            cmd.CommandList.Add(cmdTest3);

            cmd.Receiver = this;
            cmd.CallBack = QueryInfoByOutFundCallback;
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        private void QueryInfoByOutFundCallback(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            MultiCommand cmds = command as MultiCommand;
            foreach (BaseCommand cmd in cmds.CommandList)
            {
                if (cmd is ICQueryFundBuyInfoCommand)
                {
                    ICQueryFundBuyInfoCommand cmd2 = cmd as ICQueryFundBuyInfoCommand;
                    // 交易账户 购买信息
                    fundBuyInfoOutput = cmd2.Output;
                }
                else if (cmd is ICQuerySpecialFundListCommand)
                {
                    ICQuerySpecialFundListCommand cmd3 = cmd as ICQuerySpecialFundListCommand;

                    // 转入基金
                    inFundSpecialFundListOutput = cmd3.Output;
                }
            }

            if (otherParams == null && !string.IsNullOrEmpty(FundTransferInput.OutTransactionsAccount))
            {
                IList<ICQueryFundShareListOutputDetail> details = new List<ICQueryFundShareListOutputDetail>();

                foreach (ICFundTransactionsAccountDetail detail in fundBuyInfoOutput.Detail)
                {
                    bool exsit = false;
                    foreach (ICQueryFundShareListOutputDetail shareDetail in fundShareMap[FundTransferInput.OutFundCode])
                    {
                        if (shareDetail.TransactionAccount == detail.TransactionsAccount)
                        {
                            details.Add(shareDetail);
                            exsit = true;
                            break;
                        }

                        if (exsit)
                        {
                            break;
                        }
                    }
                }
            }
            
            // Every reload of the out fund resets the amount, and it is prefilled with the whole
            // balance when that balance is below the minimum. Example: balance 50 with minimum 100
            // gives 50; balance 500 with minimum 100 gives 0.
            FundTransferInput.Amount = 0;

            if (UiData.MaxShareBalance < fundBuyInfoOutput.AppendMinAmount)
            {
                FundTransferInput.Amount = UiData.MaxShareBalance;
            }

            PrepareUiData();
        }

        //点击全部赎回功能的处理
        public void TransferAll()
        {
            // Sets the amount to the full available share and redraws the form.
            FundTransferInput.Amount = UiData.MaxShareBalance;
            PrepareUiData();
        }

        /// <summary>
        /// Records a newly picked out fund and account, resets the amount and shows the new
        /// balance, then reloads that fund's buy info and targets. The in fund choice is kept.
        /// </summary>
        private void SetSelectedOutFund(string fundCode, string fundName, string bnakName, string account, double availShare)
        {
            FundTransferInput.OutFundCode = fundCode;
            FundTransferInput.RedemptionFlag = "1";    //全赎标志

            FundTransferInput.OutTransactionsAccount = account;
            FundTransferInput.Amount = 0;

            UiData.TransactionsAccountName = bnakName;
            UiData.FundName = fundName;

            UiData.Isselect = true;
            UiData.AvailShareExpanded = true;
            UiData.MaxShareBalance = availShare;
            UiData.AvailShare = fundBiz.GetFormatMoney(availShare) + " 份";

            QueryInfoByOutFund(fundCode);
        }

        //具体的转出基金选择
        private void OnSelectOutFundCallback(RedeemFundSelectController sender, RedeemFundSelectController.FundSelectDataArgs args)
        {
            HomeView.ShowUI();
            pushTradeTrack(OldView, TRADE_TYPE, VIEW_TRADE);
            OldView = VIEW_TRADE;
            if (FundTransferInput.OutTransactionsAccount == args.TransctionAccount && args.FundCode == FundTransferInput.OutFundCode)
            {
                return;
            }

            SetSelectedOutFund(args.FundCode, args.FundName, args.BankName, args.TransctionAccount, args.AvailShare);
        }

        //具体的转出基金选择
        private void OnSelectOutFundCallback2(FundSelectController sender, FundSelectController.FundSelectDataArgs args)
        {
            HomeView.ShowUI();
            pushTradeTrack(OldView, TRADE_TYPE, VIEW_TRADE);
            OldView = VIEW_TRADE;
            if (FundTransferInput.OutTransactionsAccount == args.TransctionAccount && args.FundCode == FundTransferInput.OutFundCode)
            {
                return;
            }

            SetSelectedOutFund(args.FundCode, args.FundName, args.BankName, args.TransctionAccount, args.AvailShare);
        }

        //具体的银行选择处理
        private void OnSelectBankCallback(SimpleSelectController sender, SimpleSelectDataArgs args)
        {
            sender.Close();

            if (FundTransferInput.OutTransactionsAccount == args.SelectedData.Value)
            {
                return;
            }
            FundTransferInput.OutTransactionsAccount = args.SelectedData.Value;
            FundTransferInput.InTransactionsAccount = args.SelectedData.Value;
            UiData.TransactionsAccountName = args.SelectedData.Name;
            UiData.InTransactionsAccountName = args.SelectedData.Name;
            UiData.Isselect = true;
            UiData.AvailShareExpanded = true;

            // Finds the out fund's detail for the chosen account to update the balance. The amount
            // is forced to the full balance only when that balance is below the minimum; otherwise
            // it is left as it was. This assumes the out fund has an entry in fundShareMap.
            foreach (ICQueryFundShareListOutputDetail detail in fundShareMap[FundTransferInput.OutFundCode])
            {
                if (detail.TransactionAccount == FundTransferInput.OutTransactionsAccount)
                {
                    UiData.AvailShare = fundBiz.GetFormatMoney(detail.AvailableShareBalance) + " 份";
                    UiData.MaxShareBalance = detail.AvailableShareBalance;

                    if (UiData.MaxShareBalance < fundBuyInfoOutput.AppendMinAmount)
                    {
                        FundTransferInput.Amount = UiData.MaxShareBalance;
                    }
                    break;
                }
            }

            PrepareUiData();
        }

        //具体的转入基金选择
        private void OnSelectInFundCallback(FundSelectController sender, FundSelectController.FundSelectDataArgs args)
        {
            sender.Close();
            if (FundTransferInput.InFundCode == args.FundCode)
            {
                return;
            }
            FundTransferInput.InFundCode = args.FundCode;
            FundTransferInput.InShareType = "1";
            UiData.InFundName = args.FundName;

            PrepareUiData();
        }

        //检查用户输入
        private bool CheckInput()
        {
            string errorMsg = string.Empty;

            if (string.IsNullOrEmpty(FundTransferInput.OutFundCode))
            {
                errorMsg += "请选择转出基金;";
            }

            if (string.IsNullOrEmpty(FundTransferInput.OutTransactionsAccount))
            {
                errorMsg += "请选择转出交易账户;";
            }

            // Amount rules apply only after buy info has loaded. With a balance below the minimum,
            // only a full transfer passes; otherwise the amount must lie between the minimum and
            // the balance. Example with minimum 100 and balance 500: 50 fails the minimum, 600
            // fails the balance and 300 passes. With balance 80, 50 fails and 80 passes.
            if (fundBuyInfoOutput != null)
            {
                if (UiData.MaxShareBalance < fundBuyInfoOutput.AppendMinAmount)
                {
                    if (FundTransferInput.Amount < UiData.MaxShareBalance)
                    {
                        errorMsg += "持有份额小于" + fundBiz.GetFormatMoney(fundBuyInfoOutput.AppendMinAmount) + "， 必须一次性全部赎回;";
                    }
                }
                else if (FundTransferInput.Amount < fundBuyInfoOutput.AppendMinAmount)
                {
                    errorMsg += "转出份额不能小于" + fundBiz.GetFormatMoney(fundBuyInfoOutput.AppendMinAmount) + ";";
                }

                if (FundTransferInput.Amount > UiData.MaxShareBalance)
                {
                    errorMsg += "可转出份额不足;";
                }
            }

            if (string.IsNullOrEmpty(FundTransferInput.InFundCode))
            {
                errorMsg += "请选择转入基金;";
            }

            // Messages are joined with ';', so the trailing separator is trimmed before display.
            if (errorMsg.EndsWith(";"))
            {
                errorMsg = errorMsg.Substring(0, errorMsg.Length - 1);
            }

            if (string.IsNullOrEmpty(errorMsg))
            {
                return true;
            }

            ShowDialog("提示信息", errorMsg);

            return false;
        }

        /// <summary>
        /// Rebuilds every row in a fixed order: out fund, account, available share, blank, amount
        /// input, in fund, confirm. Row indexes seen by UserClickMenu follow this order.
        /// </summary>
        private void PrepareUiData()
        {
            UiData.CellList.Clear();

            UiData.HasOutfund = HasOutFund();

            // A row becomes a disabled display once its value is chosen, and UserClickMenu ignores
            // the Empty1 and Empty2 identities, so the out fund and account cannot be changed from
            // this form afterwards.
            if (string.IsNullOrEmpty(UiData.FundName))
            {
                UiData.CellList.Add(new CellItem(weldavan.quarelio.fund.core.entity.CellType.FundSelect, CellIdentity.FundSelect,
                "转出基金", UiData.FundName, "请选择基金", true));
            }
            else
            {
                UiData.CellList.Add(new CellItem(weldavan.quarelio.fund.core.entity.CellType.SimpleDisableSelect, CellIdentity.Empty1,
                "转出基金", UiData.FundName, "请选择基金", true));
            }

            if (otherParams == null)
            {
                if (string.IsNullOrEmpty(UiData.TransactionsAccountName))
                {
                    UiData.CellList.Add(new CellItem(weldavan.quarelio.fund.core.entity.CellType.BankSelect, CellIdentity.BankSelect,
                    "交易账户", UiData.TransactionsAccountName, "请选择交易账户", true));
                }
                else
                {
                    UiData.CellList.Add(new CellItem(weldavan.quarelio.fund.core.entity.CellType.SimpleDisableSelect, CellIdentity.Empty2,
                    "交易账户", UiData.TransactionsAccountName, "请选择交易账户", true));
                }
            }
            else
            {
                // For holdings entry, the row type depends on the preloaded account name, while
                // the row itself shows UiData.TransactionsAccountName.
                if (string.IsNullOrEmpty(otherParams.TransactionsAccountName))
                {
                    UiData.CellList.Add(new CellItem(weldavan.quarelio.fund.core.entity.CellType.BankSelect, CellIdentity.BankSelect,
                    "交易账户", UiData.TransactionsAccountName, "请选择交易账户", true));
                }
                else
                {
                    UiData.CellList.Add(new CellItem(weldavan.quarelio.fund.core.entity.CellType.SimpleDisableSelect, CellIdentity.Empty2,
                    "交易账户", UiData.TransactionsAccountName, "请选择交易账户", true));
                }
            }
            // Available share is shown only once an account is set, and the in fund row only once
            // an out fund is set. The amount row shows the current amount and a lower-limit hint
            // taken from the buy info.
            UiData.CellList.Add(new CellItem(weldavan.quarelio.fund.core.entity.CellType.ShareShow, CellIdentity.ShareShow,
            "可用份额", UiData.AvailShare, String.Empty, !string.IsNullOrEmpty(FundTransferInput.OutTransactionsAccount)));
            UiData.CellList.Add(new CellItem(weldavan.quarelio.fund.core.entity.CellType.Blank, CellIdentity.Empty,
            String.Empty, String.Empty, String.Empty, true));
            UiData.CellList.Add(new CellItem(weldavan.quarelio.fund.core.entity.CellType.ShareInput, CellIdentity.ShareInput,
            "全部转出", fundBiz.FormatEditDecimal(FundTransferInput.Amount), GetTradeDownLimit(fundBuyInfoOutput, "份"), true));
            UiData.CellList.Add(new CellItem(weldavan.quarelio.fund.core.entity.CellType.FundSelect, CellIdentity.ToFundSelect,
            "转入基金", UiData.InFundName, "请选择基金", !string.IsNullOrEmpty(FundTransferInput.OutFundCode)));
            UiData.CellList.Add(new CellItem(weldavan.quarelio.fund.core.entity.CellType.ConfirmButton, CellIdentity.ConfirmButton,
            String.Empty, String.Empty, String.Empty, true));
            // The view is refreshed only after the whole list is built.
            HomeView.RefreshUI();
        }
        #endregion
    }
}
