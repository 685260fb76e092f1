/*
 * Runs the fund redemption (sell) flow. It has two entry modes. When a caller passes OtherParams
 * through setOtherParams, Start opens the trade page for that fund directly. Otherwise Start opens
 * a RedeemFundSelectController and InitData loads the user's holdings. Every server call is a
 * MultiCommand run asynchronously, and each callback continues the chain: QueryOutFundInfo leads
 * to QueryRedeemToInfo, which leads to PrepareUiData, which rebuilds UiData.CellList and refreshes
 * HomeView. Confirming runs CheckInput, an optional fee query, a password dialog, the redemption
 * command, a process-step query and finally the result page. OldView holds the view last reported
 * to pushTradeTrack, and each transition passes it as the "from" view before overwriting it.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Globalization;


using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway.def;

using weldavan.quarelio.fund.mono.biz.gateway.client;

namespace weldavan.quarelio.fund.core.controller
{
    public class RedeemController : BaseMultiViewChildControll<IRedeemView>
    {
        /// <summary>
        /// Name of the view last reported to pushTradeTrack. Each transition sends it as the source
        /// view and then replaces it with the destination, so it must be updated after every
        /// pushTradeTrack call or the next report will name the wrong source.
        /// </summary>
        private string OldView;
        /// <summary>
        /// Trade type passed to every pushTradeTrack call made by this controller.
        /// </summary>
        private const string TRADE_TYPE = "redeem";
        /// <summary>
        /// View names reported to pushTradeTrack when moving to fund selection, the trade page or
        /// the result page.
        /// </summary>
        private const string VIEW_FUNDSELECT = "view_fundselect";
        private const string VIEW_TRADE = "view_trade";
        private const string VIEW_RESULT = "view_result";
        /// <summary>
        /// View that the flow reports and returns to when it closes. It comes from
        /// OtherParams.EnterView, or is "rightZoon" when setOtherParams receives anything else.
        /// </summary>
        private string EnterView;
        
        /// <summary>
        /// Preselected fund and account handed in by the opening screen. setOtherParams copies
        /// these values into FundRedeemInput and UiData, and a non-null param switches Start to the
        /// direct trade-page mode.
        /// </summary>
        public class OtherParams
        {
            public OtherParams()
            {
            }

            public String EnterView { get; set; }

            public String FundCode { get; set; }
            public String FundName { get; set; }
            /// <summary>
            /// Available shares for the preselected fund. They become both the displayed text and
            /// UiData.MaxShareBalance, which is the upper limit CheckInput enforces.
            /// </summary>
            public Double AvailShare { get; set; }

            /// <summary>
            /// Used as both the source transaction account and the initial redeem-to account.
            /// </summary>
            public String TransactionAccount { get; set; }

            public String TransactionAccountName { get; set; }
        }

        // --------  页面初始化使用的数据
        public RedeemController.OtherParams param = null;
        /// <summary>
        /// Result of the redeem-to query sent by QueryRedeemToInfo. Its first Detail entry becomes
        /// the default destination. The ToBankSelect menu only opens a picker when there is more
        /// than one entry.
        /// </summary>
        public ICQueryFundBuyInfoOutput FundBuyInfoRedeemToOutput = null;
        /// <summary>
        /// Fee query result. ConfirmRedeem reads FeeRateDesc from it to build the fee wording on
        /// the non-quick path.
        /// </summary>
        private ICFundTransactionsFeeQueryOutput fundTransactionsFeeQueryOutput = null;
        /// <summary>
        /// Filled by FundTransactionsFeeQueryCallback when the returned batch contains an
        /// ICFundRedemption0DayCommand.
        /// </summary>
        private ICFundRedemption0DayOutput fundRedemption0DayOutput = null;

        private FundSelectController FundSelectCtl = null;
        /// <summary>
        /// Special fund list fetched with Identity 0 in InitData. FundSelect and the FundSelect
        /// menu keep a held fund only when its code appears in this list's Detail, so it must be
        /// loaded before either runs.
        /// </summary>
        private ICQuerySpecialFundListOutput OutSpecialFundListOutput = null;
        /// <summary>
        /// Special fund list output routed here when a returned command carries Identity 1.
        /// </summary>
        private ICQuerySpecialFundListOutput InSpecialFundListOutput = null;
        /// <summary>
        /// Scratch list that InitFundShareMap reuses while grouping share rows; it holds whichever
        /// group was touched last.
        /// </summary>
        IList<ICQueryFundShareListOutputDetail> shareList = null;
        /// <summary>
        /// Raw share list from InitData, kept so it can be handed to the fund selection
        /// controllers.
        /// </summary>
        private ICQueryFundShareListOutput fundShareListOutput = null;

        /// <summary>
        /// Fund selection controller used when no OtherParams were given. Start creates it once and
        /// reuses it afterwards.
        /// </summary>
        public RedeemFundSelectController FundSelectController;
        /// <summary>
        /// Fund code mapped to that fund's share rows with a positive available balance, one row
        /// per transaction account that holds the fund. BuildBankList and AfterSelectedFund index
        /// this map by FundRedeemInput.FundCode.
        /// </summary>
        private Dictionary<string, IList<ICQueryFundShareListOutputDetail>> fundShareMap = new Dictionary<string, IList<ICQueryFundShareListOutputDetail>>();
        /// <summary>
        /// Transaction account mapped to its account detail. When the server returns duplicates,
        /// the first detail seen is kept.
        /// </summary>
        private Dictionary<string, ICFundTransactionsAccountDetail> transactionsMap = new Dictionary<string, ICFundTransactionsAccountDetail>();


        // 赎回交易规则URL
        private const string TRADE_TREATY_URL = "/app/Redeem0DayProtocol.action";

        /** 
         * 重写父类的set方法,设置其他参数
         */
        public override void setOtherParams(object otherParams)
        {
            if (otherParams is RedeemController.OtherParams)
            {
                this.param = (RedeemController.OtherParams)otherParams;
                FundRedeemInput.FundCode = param.FundCode;
                FundRedeemInput.ShareType = "1";
                UiData.FundName = param.FundName;
                UiData.AvailShare = fundBiz.GetFormatMoney(param.AvailShare) + "份";
                UiData.MaxShareBalance = param.AvailShare;
                UiData.TransactionsAccountName = param.TransactionAccountName;
                FundRedeemInput.TransactionsAccount = param.TransactionAccount;
                // The redeem-to account starts as the source account. QueryRedeemToInfoCallback
                // may later replace it with a server-provided destination.
                UiData.TransactionsToAccountName = param.TransactionAccountName;
                FundRedeemInput.RedeemToTransactionsAccount = param.TransactionAccount;

                // The chained assignment makes the entry view the starting point for tracking as
                // well as the view to return to.
                EnterView = OldView = param.EnterView;
            }
            else
            {
                EnterView = OldView = "rightZoon";
            }
        }



        /// <summary>
        /// Creates UiData and FundRedeemInput up front because setOtherParams writes into both and
        /// may be called before Start.
        /// </summary>
        public RedeemController()
        {
            UiData = new UIData();
            FundRedeemInput = new ICFundRedemptionInput();
        }

        public UIData UiData { get; private set; }

        public override string Title
        {
            get { return "卖出"; }
        }

        /// <summary>
        /// Transaction code passed to the special fund list and buy-info queries in InitData.
        /// </summary>
        protected String TransactionsCode
        {
            get { return "003"; }
        }

        /// <summary>
        /// Always false, so OnSelectBankCallback always goes on to QueryRedeemToInfo instead of
        /// re-rendering directly.
        /// </summary>
        protected Boolean IsTransfer
        {
            get { return false; }
        }

        /// <summary>
        /// Back button handler. Without param, this page sits over the fund selection view: it
        /// reports a move to fund selection and closes only its own UI. With param, it reports a
        /// return to EnterView, pushes the query track when the global NeedTrack flag is set, and
        /// lets the base class handle the close.
        /// </summary>
        public override void OnTitleLeftButtonClicked(object sender, EventArgs e)
        {
            HomeView.ClearInputFocus();
            if (param == null)
            {
                pushTradeTrack(OldView, TRADE_TYPE, VIEW_FUNDSELECT, String.Empty);
                OldView = VIEW_FUNDSELECT;
                HomeView.CloseUI(true);
            }
            else
            {
                pushTradeTrack(OldView, TRADE_TYPE, EnterView, String.Empty);
                OldView = EnterView;


                if (GlobalData.Instance.NeedTrack)
                {
                    pushQueryTrack("view_redeem", GlobalData.Instance.TradeType, GlobalData.Instance.OldView);
                }
                base.OnTitleLeftButtonClicked(sender, e);
            }
          
        }

        public override String FuncCode
        {
            get { return "305"; }
        }




        // 在这里放入共用的变量
        public ICFundRedemptionInput FundRedeemInput { get; set; }
        /// <summary>
        /// Buy-info result whose AppendMinAmount acts as the minimum redemption share count in
        /// CheckInput, AfterSelectedFund and QueryOutFundInfoCallback. It is set by
        /// InitDataCallBack or QueryOutFundInfoCallback.
        /// </summary>
        public ICQueryFundBuyInfoOutput FundBuyInfoOutput { get; set; }

        /** 
    * 启动
    */
        public override void Start(bool animated)
        {
            // Direct mode: stale cells are cleared before InitPage so the previous fund's rows are
            // not shown while the base start runs.
            if (this.param != null) {
                UiData.CellList.Clear();
                HomeView.InitPage();
                pushTradeTrack(OldView, TRADE_TYPE, VIEW_TRADE, String.Empty);
                OldView = VIEW_TRADE;
                base.Start(false);
            } else {
                // The selection controller is created only once. Creating it again would subscribe
                // OnSelectFundCallback and the Notify handler again, so each selection would be
                // handled twice.
                if (FundSelectController == null)
                {
                    FundSelectController = new RedeemFundSelectController();
                    FundSelectController.Type = "1";
                    FundSelectController.SelectDataDelegate += OnSelectFundCallback;
					FundSelectController.Notify += delegate(ControllerBase sender, ControllerNotifyArgs e)
                    {
                        // A notification of type 3 from the selection controller closes both the
                        // selection controller and this one, reporting a return to EnterView.
                        if (e.NotifyType == 3)
                        {
							this.pushTradeTrack (OldView, TRADE_TYPE, EnterView, String.Empty);
                            OldView = EnterView;
                            sender.Close();
                            this.Close();
                        }
                    };
                }
                this.FundSelectController.SetHomeView(HomeView.RedeemFundSelectView);
				this.FundSelectController.Start();
				this.pushTradeTrack (OldView, TRADE_TYPE, VIEW_FUNDSELECT, String.Empty);
				this.OldView = VIEW_FUNDSELECT;
                    // Holdings are requested after the selection view starts. InitDataCallBack
                    // then fills the selection list or shows the "no redeemable funds" dialog.
                    this.InitData();
            }
        }

        public override void Reset()
        {
            // Clears the base state and the view model, drops param and both lookup maps, and
            // starts a fresh request.
            base.Reset();
            UiData.Clear();
            param = null;
            FundRedeemInput = new ICFundRedemptionInput();
            fundShareMap.Clear();
            transactionsMap.Clear();
            FundBuyInfoOutput = null;
            // LastFour is cleared separately because UIData.Clear does not touch it.
            UiData.LastFour = String.Empty;
        }

        /// <summary>
        /// Loads the data the page needs. When the fund or the transaction account is still
        /// unknown, it batches the share list, special fund list and buy-info queries into one
        /// MultiCommand, whose combined result reaches InitDataCallBack. When both are known, it
        /// skips straight to QueryOutFundInfo.
        /// </summary>
        protected override void InitData()
        {
            FundRedeemInput.CustomerNo = GlobalData.Instance.CustomNo;
            FundRedeemInput.RedemptionFlag = "1";

            MultiCommand command = new MultiCommand();
            if (String.IsNullOrEmpty(FundRedeemInput.FundCode) || string.IsNullOrEmpty(FundRedeemInput.TransactionsAccount))
            {
                ICQueryFundShareListCommand shareCommand = fundBiz.GetQueryFundShareListCommand(this, null,
                    "0",                                                        // 基金信息
                    GlobalData.Instance.CustomNo,                                    // 客户账号
                    "1"                                                         // 可操作标志，传空则不控制
                    );
                command.CommandList.Add(shareCommand);

                ICQuerySpecialFundListCommand specialFundCommand = fundBiz.GetQuerySpecialFundListCommand(
                    this, null, GlobalData.Instance.CustomNo,
                    TransactionsCode,
                    String.Empty,
                    String.Empty
                    );
                // Identity 0 is how InitDataCallBack recognises this output as
                // OutSpecialFundListOutput rather than InSpecialFundListOutput.
                specialFundCommand.Identity = 0;
                command.CommandList.Add(specialFundCommand);

                // 获取条件范围
                ICQueryFundBuyInfoCommand buyinfoCommand = fundBiz.GetQueryFundBuyInfoCommand(
                    this, null,
                    GlobalData.Instance.CustomNo,
                    TransactionsCode,
                    String.Empty,
                    FundRedeemInput.FundCode,
                    FundRedeemInput.ShareType
                    );
                command.CommandList.Add(buyinfoCommand);

                command.Receiver = this;
                command.CallBack = this.InitDataCallBack;

                // Runs asynchronously; nothing after this line may depend on the results.
                BZCommandExecute.getInstance().AsynExecute(command);
            }
            else
            {
                QueryOutFundInfo();
            }
        }

        /// <summary>
        /// Decides whether fund selection has anything to show. It keeps each held fund code that
        /// appears in OutSpecialFundListOutput.Detail and has a non-null entry in
        /// GlobalData.Instance.FundListMap. The resulting list only matters through its count. When
        /// at least one fund qualifies, the share list and buy info are handed to
        /// FundSelectController to render. Otherwise a dialog says there are no redeemable funds,
        /// and confirming it closes this controller.
        /// </summary>
        private void FundSelect()
        {
            List<String> devStrUportFunds = new List<string>();
            foreach (string fundCode in fundShareMap.Keys)
            {
                // 过滤掉不支持赎回的
                bool found = false;
                foreach (ICQuerySpecialFundListOutputDetail redeemInfo in OutSpecialFundListOutput.Detail)
                {
                    if (redeemInfo.FundCode == fundCode)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    continue;
                }
                ICQueryFundListOutputDetail detail = GlobalData.Instance.FundListMap[fundCode];
                if (detail == null)
                {
                    continue;
                }
                devStrUportFunds.Add(detail.FundCode);
            }

            if (devStrUportFunds.Count > 0)
            {
                FundSelectController.FundShareListOutput = fundShareListOutput;
                FundSelectController.FundBuyInfoOutput = FundBuyInfoOutput;
                FundSelectController.OtherPrepareUidata();
            }
            else
            {
                // The dialog's callback runs only after the user confirms. Tracking and closing
                // happen there, not immediately.
                ShowDialog("提示", "您暂无可赎回基金", "确定", null, delegate(String obj)
                {
                    pushTradeTrack(OldView, TRADE_TYPE, EnterView, String.Empty);
                    OldView = EnterView;
                    base.Close(true);
                });                       
            }
        }

        /// <summary>
        /// Rebuilds both lookup maps from one share-list response. Rows with zero or negative
        /// available balance are skipped, and the others are grouped by fund code. For example,
        /// rows (A, acct1, 100), (A, acct2, 0) and (B, acct1, 50) produce A→[acct1 row] and
        /// B→[acct1 row]. The maps are cleared first, so a refresh fully replaces the earlier data.
        /// </summary>
        private void InitFundShareMap(ICQueryFundShareListOutput shareListOutput)
        {
            fundShareMap.Clear();
            foreach (ICQueryFundShareListOutputDetail detail in shareListOutput.Detail)
            {
                if(detail.AvailableShareBalance <= 0)
                {
                    continue;
                }
  
                if (fundShareMap.ContainsKey(detail.FundCode))
                {
                    shareList = fundShareMap[detail.FundCode];
                }
                else
                {
                    shareList = new List<ICQueryFundShareListOutputDetail>();
                    fundShareMap.Add(detail.FundCode, shareList);
                }
                shareList.Add(detail);
            }

            transactionsMap.Clear();
            foreach (ICFundTransactionsAccountDetail detailD in shareListOutput.TransactionsAccountDetail)
            {
                if (!transactionsMap.ContainsKey(detailD.TransactionsAccount))
                {
                    transactionsMap.Add(detailD.TransactionsAccount, detailD);
                }
            }
        }

        /// <summary>
        /// Receives the InitData batch. It routes each command's output by type (share list, buy
        /// info, special fund list split by Identity) and then picks the next step from what the
        /// request already knows.
        /// </summary>
        private void InitDataCallBack(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }

            // 提取出所有的 共享和约 按基金归类
            MultiCommand multi = (MultiCommand)command;
            foreach (BaseCommand item in multi.CommandList)
            {
                if (item is ICQueryFundShareListCommand)
                {
                    ICQueryFundShareListCommand queryFundShareListCommand = (ICQueryFundShareListCommand)item;
                    fundShareListOutput = queryFundShareListCommand.Output;
                    InitFundShareMap(queryFundShareListCommand.Output);
                }
                else if (item is ICQueryFundBuyInfoCommand)
                {
                    ICQueryFundBuyInfoCommand queryItemCommand = (ICQueryFundBuyInfoCommand)item;
                    FundBuyInfoOutput = queryItemCommand.Output;
                }
                else if (item is ICQuerySpecialFundListCommand)
                {
                    ICQuerySpecialFundListCommand qSpecialCommand = (ICQuerySpecialFundListCommand)item;
                    if (item.Identity == 0)
                    {
                        OutSpecialFundListOutput = qSpecialCommand.Output;
                    }
                    else if (item.Identity == 1)
                    {
                        InSpecialFundListOutput = qSpecialCommand.Output;
                    }
                }
            }

            if (String.IsNullOrEmpty(FundRedeemInput.FundCode) || string.IsNullOrEmpty(FundRedeemInput.TransactionsAccount))
            {
                // 处理一下上次赎回的基金代
                AfterSelectedFund();
            }

            // 展示FundSelect界面
            if (String.IsNullOrEmpty(FundRedeemInput.FundCode))
            {
                FundSelect();
            }
            else if (String.IsNullOrEmpty(FundRedeemInput.TransactionsAccount))
            {
                PrepareUiData();
            }
            else
            {
                // 获取赎回至信息
                QueryRedeemToInfo();
            }

        }

        /// <summary>
        /// Re-queries only the share list. Its callback rebuilds the maps, refreshes the available
        /// balance and re-renders the page.
        /// </summary>
        private void RefreshShareInfo()
        {
            MultiCommand command = new MultiCommand();

            ICQueryFundShareListCommand shareCommand = fundBiz.GetQueryFundShareListCommand(this, null,
                "0",                                                        // 基金信息
                GlobalData.Instance.CustomNo,                                    // 客户账号
                "1"                                                         // 可操作标志，传空则不控制
                );
            command.CommandList.Add(shareCommand);

            command.Receiver = this;
            command.CallBack = this.RefreshShareInfoCallBack;

            BZCommandExecute.getInstance().AsynExecute(command);
        }

        private void RefreshShareInfoCallBack(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }

            // 提取出所有的 共享和约 按基金归类
            MultiCommand multi = (MultiCommand)command;
            foreach (BaseCommand item in multi.CommandList)
            {
                if (item is ICQueryFundShareListCommand)
                {
                    ICQueryFundShareListCommand queryFundShareListCommand = (ICQueryFundShareListCommand)item;
                    InitFundShareMap(queryFundShareListCommand.Output);
                }
            }
            // AfterSelectedFund runs before PrepareUiData so the rebuilt cells show the refreshed
            // balance.
            AfterSelectedFund();
            PrepareUiData();
        }

        /// <summary>
        /// Opens the quick-redemption rules document in the document viewer, titled "快速赎回规则".
        /// </summary>
        public void GoToShowTradeTreatyURL()
        {
            DocumentFileController ctl = new DocumentFileController();
            ctl.SetHomeView(HomeView.DocumentFileView);
            ctl.Start("https://mobile.fundco.example/mobile/app/Redeem0DayProtocol.action", "快速赎回规则");
        }


        /// <summary>
        /// Lists the accounts the selected fund can be redeemed from. For each share row of the
        /// fund, in share-list order, it takes the first FundBuyInfoOutput.Detail entry with the
        /// same transaction account; rows without a match are skipped. For example, shares held in
        /// acct1 and acct2 with buy-info details for acct2 and acct3 give [acct2]. Requires
        /// fundShareMap to contain FundRedeemInput.FundCode (the dictionary indexer throws
        /// otherwise) and FundBuyInfoOutput to be set.
        /// </summary>
        private IList<ICFundTransactionsAccountDetail> BuildBankList()
        {
            IList<ICFundTransactionsAccountDetail> list = new List<ICFundTransactionsAccountDetail>();
            foreach (ICQueryFundShareListOutputDetail share in fundShareMap[FundRedeemInput.FundCode])
            {
                foreach (ICFundTransactionsAccountDetail detail in FundBuyInfoOutput.Detail)
                {
                    if (share.TransactionAccount == detail.TransactionsAccount)
                    {                      
                        list.Add(detail);
                        break;
                    }
                }
            }
            return list;
        }

        // 如果只有一个可选银行，则自动设置
        private void TryToAutoSetTransactionsAccount()
        {
            if (string.IsNullOrEmpty(FundRedeemInput.FundCode))
            {
                return;
            }
            if (!fundShareMap.ContainsKey(FundRedeemInput.FundCode))
            {
                return;
            }
            if (!string.IsNullOrEmpty(FundRedeemInput.TransactionsAccount))
            {
                return;
            }
            IList<ICFundTransactionsAccountDetail> list = BuildBankList();
            if (list.Count == 1)
            {
                FundRedeemInput.TransactionsAccount = list[0].TransactionsAccount;
                UiData.TransactionsAccountName = list[0].TransactionsName;
            }
        }

        // 处理选择了基金之后的事情
        private void AfterSelectedFund()
        {
            if (string.IsNullOrEmpty(FundRedeemInput.FundCode))
            {
                return;
            }
            if (!string.IsNullOrEmpty(FundRedeemInput.TransactionsAccount))
            {
                // The fund code must be a key of fundShareMap whenever an account is set; the
                // indexer throws otherwise.
                foreach (ICQueryFundShareListOutputDetail shareDetail in fundShareMap[FundRedeemInput.FundCode])
                {
                    if (shareDetail.TransactionAccount == FundRedeemInput.TransactionsAccount)
                    {
                        UiData.TransactionsAccountName = shareDetail.TransactionsAccountName;
                        UiData.AvailShare = fundBiz.GetFormatMoney(shareDetail.AvailableShareBalance)
                           + " 份";
                        UiData.MaxShareBalance = shareDetail.AvailableShareBalance;
                        if (FundBuyInfoOutput != null
                            && UiData.MaxShareBalance < FundBuyInfoOutput.AppendMinAmount)
                        {
                            FundRedeemInput.RedemptionAmount = UiData.MaxShareBalance;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fetches card information for the chosen transaction account together with buy info for
        /// the fund (code "003", share type "1"). Both results arrive together in
        /// QueryOutFundInfoCallback, which relies on the buy-info output being present. It does
        /// nothing when no fund is chosen.
        /// </summary>
        private void QueryOutFundInfo()
        {
            if (string.IsNullOrEmpty(FundRedeemInput.FundCode))
            {
                return;
            }
            MultiCommand command = new MultiCommand();

            ICQuarelioTransactionsAccountCardQueryCommand oCommand = fundBiz.GetQuarelioTransactionsAccountCardQueryCommand(this, null,
              GlobalData.Instance.CustomNo,             //客户账号，必输
              FundRedeemInput.TransactionsAccount,      //交易账号，必输
              "2"
            );
            command.CommandList.Add(oCommand);

            ICQueryFundBuyInfoCommand buyInfoCommand = fundBiz.GetQueryFundBuyInfoCommand(this, null,
                GlobalData.Instance.CustomNo,                   // 客户账号
                "003",                                          // 交易代码
                String.Empty,                                   // 交易账号 
                FundRedeemInput.FundCode,                       // 基金账户
                "1"                                             // 份额类型  1 普通份额 2 现金红利份额
                );
            command.CommandList.Add(buyInfoCommand);
            command.Receiver = this;
            command.CallBack = this.QueryOutFundInfoCallback;

            BZCommandExecute.getInstance().AsynExecute(command);
        }
        
        /// <summary>
        /// With b true, returns the last four characters, e.g. "6222001234" gives "1234", so s must
        /// have at least four characters. With b false, returns the text after the first '[' minus
        /// its final character, e.g. "Card[1234]" gives "1234"; s must contain '['. A null input
        /// gives an empty string in both modes.
        /// </summary>
        public string GetFormatstring(string s, bool b)
        {
            if (s == null) { return string.Empty; }
            if (b)
            {
                return s.Remove(0, s.Length - 4);
            }
            s = s.Split('[')[1];
            return s.Remove(s.Length - 1, 1);
        }

        /// <summary>
        /// Processes the card and buy-info results for a newly chosen fund and account. The card
        /// flags are reset first so the previous account's requirements do not carry over. Only the
        /// first card detail is used: SupportQueryFromBank "1" enables the refresh-last-four row,
        /// and "2" enables the card-digits input and stores the expected last four digits in
        /// RelSPDBCardNum. The amount then resets to 0, or to the whole balance when the balance is
        /// below AppendMinAmount.
        /// </summary>
        private void QueryOutFundInfoCallback(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            UiData.SPDBCardNum = String.Empty;
            UiData.NeedLastFour = false;
            UiData.NeedSPDBCardNum = false;
            MultiCommand multi = (MultiCommand)command;
            foreach (BaseCommand item in multi.CommandList)
            {
                if (item is ICQueryFundBuyInfoCommand)
                {
                    ICQueryFundBuyInfoCommand queryItemCommand = (ICQueryFundBuyInfoCommand)item;
                    FundBuyInfoOutput = queryItemCommand.Output;
                }
                else if (item is ICQuarelioTransactionsAccountCardQueryCommand)
                {
                    ICQuarelioTransactionsAccountCardQueryCommand queryItemCommand = item as ICQuarelioTransactionsAccountCardQueryCommand;
                    if (queryItemCommand.Output.Detail.Count == 0) 
                        continue;
                    ICQuarelioTransactionsAccountCardQueryOutputDetail cardDetail = queryItemCommand.Output.Detail[0];
                    if (cardDetail.SupportQueryFromBank == "1")
                    {
                        UiData.NeedLastFour = true;
                    }
                    if (cardDetail.SupportQueryFromBank == "2")
                    {
                        UiData.NeedSPDBCardNum = true;
                        UiData.RelSPDBCardNum = GetFormatstring(cardDetail.BankAccount, true);
                    }
                } 
            }
            FundRedeemInput.RedemptionAmount = 0;
            // FundBuyInfoOutput comes from the buy-info command in this same batch and must be
            // non-null here.
            if (UiData.MaxShareBalance < FundBuyInfoOutput.AppendMinAmount)
            {
                // 设置为全部卖出
                FundRedeemInput.RedemptionAmount = UiData.MaxShareBalance;
            }
            if (string.IsNullOrEmpty(FundRedeemInput.TransactionsAccount))
            {
                PrepareUiData();
            }
            else
            {
                QueryRedeemToInfo();
            }
        }

        /// <summary>
        /// Switches the request to a new fund and clears the account choice, so the user has to
        /// pick an account for the new fund.
        /// </summary>
        private void SetSelectedFund(String fundCode, String fundName)
        {
            FundRedeemInput.FundCode = fundCode;
            FundRedeemInput.ShareType = "1";
            UiData.FundName = fundName;

            FundRedeemInput.RedemptionFlag = "1";

            FundRedeemInput.TransactionsAccount = String.Empty;
            UiData.TransactionsAccountName = String.Empty;

            UiData.AvailShareExpanded = true;
        }

        /// <summary>
        /// Confirm button handler. It validates first. In quick mode ("1") where a card-digits
        /// check is required, the typed digits must equal RelSPDBCardNum. A quick-mode redemption
        /// of a money fund goes straight to the password dialog with no fee query. Every other case
        /// asks for the fee first, and FundTransactionsFeeQueryCallback continues to ConfirmRedeem.
        /// </summary>
        public void UserClickConfirm()
        {
            if (!CheckInput())
            {
                return;
            }
            if (UiData.NeedSPDBCardNum && UiData.FundRedeemType=="1" && UiData.SPDBCardNum != UiData.RelSPDBCardNum)
            {
                ShowDialog(String.Empty, "您输入的卡号后四位错误");
                return;
            }

            // 判断货币基金，并在召唤赎回交易手续费之前
            if (UiData.FundRedeemType == "1" && fundBiz.IsMoneyFund(FundRedeemInput.FundCode))
            {
                ConfirmRedeem();
            }
            else
            {
                MultiCommand command = new MultiCommand();
                ICFundTransactionsFeeQueryCommand tmpCommand = fundBiz.GetFundTransactionsFeeQueryCommand(this, null,
                    GlobalData.Instance.CustomNo,                   // 客户账号 保留字段
                    FundRedeemInput.TransactionsAccount,            // 交易账号
                    "003",                                          // 交易代码
                    FundRedeemInput.FundCode,                       // 基金代码，如果是转换必须输入转换前的基金代码
                    FundRedeemInput.ShareType,                      // 份额类型，如果是转换必须输入转换前的基金份额类型
                    FundRedeemInput.FundCode,                       // 基金代码，默认值为空
                    FundRedeemInput.ShareType,                      // 份额类型，默认值为空
                    FundRedeemInput.RedeemToTransactionsAccount,    // 业务类型为赎回且基金属性为货币基金且开放式基金数字为1，必须输入，其他情况为空
                    FundRedeemInput.RedemptionAmount                // 份额
                    );
                command.CommandList.Add(tmpCommand);

                command.Receiver = this;
                command.CallBack = this.FundTransactionsFeeQueryCallback;

                BZCommandExecute.getInstance().AsynExecute(command);
            }
        }


        /// <summary>
        /// Stores the fee (and any 0-day output) from the batch. It continues to the password
        /// dialog only when a fee output was obtained.
        /// </summary>
        private void FundTransactionsFeeQueryCallback(BaseCommand cmd)
        {
            if (!CheckCommand(cmd))
            {
                return;
            }

            MultiCommand mulCommand = cmd as MultiCommand;
            foreach (BaseCommand item in mulCommand.CommandList)
            {
                if (item is ICFundTransactionsFeeQueryCommand)
                {
                    ICFundTransactionsFeeQueryCommand transCommond = (ICFundTransactionsFeeQueryCommand)item;
                    fundTransactionsFeeQueryOutput = transCommond.Output;
                }
                else if (item is ICFundRedemption0DayCommand)
                {
                    ICFundRedemption0DayCommand command0day = (ICFundRedemption0DayCommand)item;
                    fundRedemption0DayOutput = command0day.Output;
                }
            }
            if (fundTransactionsFeeQueryOutput != null)
            {
                ConfirmRedeem();
            }
        }

        /// <summary>
        /// Builds the HTML confirmation text and opens the password dialog. The fee wording is
        /// chosen as follows: quick-mode money fund, or FeeRateDesc "0.00%", gives "，无赎回费"; a value
        /// ending in '%' such as "0.50%" gives "，赎回费率" plus the value in red; any other non-empty
        /// value such as "5.00" gives "，赎回费" plus the value; an empty value adds nothing. The
        /// condition matches UserClickConfirm's, so the else branch is only reached after the fee
        /// callback has set fundTransactionsFeeQueryOutput.
        /// </summary>
        private void ConfirmRedeem()
        {
            FundRedeemInput.CustomerNo = GlobalData.Instance.CustomNo;
            SimplePasswordInputController controller = new SimplePasswordInputController();
            String desc = String.Empty;
            if (UiData.FundRedeemType == "1" && fundBiz.IsMoneyFund(FundRedeemInput.FundCode))
            {
                desc = "，无赎回费";
            }
            else
            {
                if (!String.IsNullOrEmpty(fundTransactionsFeeQueryOutput.FeeRateDesc))
                {
                    if (fundTransactionsFeeQueryOutput.FeeRateDesc == "0.00%")
                    {
                        desc = "，无赎回费";
                    }
                    else
                    {
                        string s = "，赎回费";
                        if (fundTransactionsFeeQueryOutput.FeeRateDesc.EndsWith("%"))
                        {
                            s = "，赎回费率";
                        }
                        desc = s + "<span style='color:#ff0000'>" + fundTransactionsFeeQueryOutput.FeeRateDesc + "</span>";
                    }
                }
            }

            controller.TradeDesc = String.Format(CultureInfo.GetCultureInfo("zh-CN"),
                "<html><body style='background-color: #fff'><p style='font-size:15px;text-align:left;'>赎回" +
                "<span style='color:#000'>{0}</span>基金<span style='color:#f00'>{1:F2}</span>份到<span style='color:#ff7f00'>{2}</span>"
                + desc + "。</p ></body></html>"
                , UiData.FundName
                , fundBiz.FormatEditDecimal(FundRedeemInput.RedemptionAmount)
                , UiData.TransactionsToAccountName
                );
            controller.SetHomeView(HomeView.SimplePasswordInputView);
            // Notify type 1 submits the redemption. The dialog is closed for every notification
            // type, including when no submission happens.
            controller.Notify += new ControllerNotifyDelegate((ControllerBase sender, ControllerNotifyArgs e) =>
            {
                if (e.NotifyType == 1)
                {
                    passwordConfirm();
                }
                sender.Close();
            });
            controller.Start();
        }

        /// <summary>
        /// Sends the actual redemption after password confirmation. A quick-mode money fund uses
        /// the 0-day command built from individual request fields. Everything else sends the whole
        /// FundRedeemInput. Both results arrive in CallBack1.
        /// </summary>
        private void passwordConfirm()
        {
            MultiCommand command = new MultiCommand();
            if (fundBiz.IsMoneyFund(FundRedeemInput.FundCode) && UiData.FundRedeemType == "1")
            {
                ICFundRedemption0DayCommand cmd0day = fundBiz.GetFundRedemption0DayCommand(this, null, GlobalData.Instance.CustomNo,
                    FundRedeemInput.TransactionsAccount, FundRedeemInput.FundCode, FundRedeemInput.ShareType,
                    FundRedeemInput.RedemptionAmount, FundRedeemInput.RedemptionFlag
                    );
                command.CommandList.Add(cmd0day);
            }
            else
            {
                ICFundRedemptionCommand redeemCommand = fundBiz.GetFundRedemptionCommand(this, null, FundRedeemInput);
                command.CommandList.Add(redeemCommand);
            }
            command.Receiver = this;
            command.CallBack = this.CallBack1;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /** 
        * 验证输入数据的合法性
        */
        private bool CheckInput()
        {
            String errStr = String.Empty;
            if (String.IsNullOrEmpty(FundRedeemInput.FundCode))
            {
                errStr += "请选择基金;";
            }
            if (String.IsNullOrEmpty(FundRedeemInput.TransactionsAccount))
            {
                errStr += "请选择交易账户;";
            }
            if (String.IsNullOrEmpty(FundRedeemInput.RedeemToTransactionsAccount))
            {
                errStr += "请选择赎回至账号;";
            }
            if (FundRedeemInput.RedemptionAmount > UiData.MaxShareBalance)
            {
                errStr += "可赎份额不足;";
            }

            if (FundBuyInfoOutput != null)
            {
                if (UiData.MaxShareBalance < FundBuyInfoOutput.AppendMinAmount)
                {
                    // 当可赎份额小于最低赎回份额时必须一次性全部赎出
                    if (FundRedeemInput.RedemptionAmount < UiData.MaxShareBalance)
                    {
                        errStr += "持有份额小于" + fundBiz.GetFormatMoney(FundBuyInfoOutput.AppendMinAmount) + "， 必须一次性全部赎回;";
                    }
                }
                else if (FundRedeemInput.RedemptionAmount < FundBuyInfoOutput.AppendMinAmount)
                {
                    // 可赎份额大于最低赎回份额，卖出份额不能小于最低赎回份额
                    errStr += "卖出份额不能小于" + fundBiz.GetFormatMoney(FundBuyInfoOutput.AppendMinAmount) + ";";
                }
            }

            if (!String.IsNullOrEmpty(errStr))
            {
                ShowDialog("提示信息", errStr);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Defaults the transaction account to the fund's first share row and lists every share row
        /// of the fund in UiData.BankList. It acts only when a fund is chosen, no account is set,
        /// and fundShareMap holds the fund.
        /// </summary>
        private void SetBankData()
        {
            if (string.IsNullOrEmpty(FundRedeemInput.FundCode))
            {
                return;
            }
            if (string.IsNullOrEmpty(FundRedeemInput.TransactionsAccount) && fundShareMap.ContainsKey(FundRedeemInput.FundCode))
            {
                IList<ICQueryFundShareListOutputDetail> fundShareList = fundShareMap[FundRedeemInput.FundCode];
                if (fundShareList.Count > 0)
                {
                    //设置默认银行
                    FundRedeemInput.TransactionsAccount = fundShareList[0].TransactionAccount;
                    UiData.TransactionsAccountName = fundShareList[0].TransactionsAccountName;
                    UiData.MaxShareBalance = fundShareList[0].AvailableShareBalance;
                }

                UiData.BankList.Clear();
                //设置可选银行
                foreach (ICQueryFundShareListOutputDetail shareDetail in fundShareList)
                {
                    TransactionItem transItem = new TransactionItem(shareDetail.TransactionAccount,
                        shareDetail.TransactionsAccountName,
                        String.Empty + shareDetail.AvailableShareBalance,
                        shareDetail.ShareType);
                    UiData.BankList.Add(transItem);
                }
            }
        }

        /// <summary>
        /// Handles the redemption result. For each redemption or 0-day output, it sends a follow-up
        /// query for the application's processing steps, keyed by the application number
        /// GetApplicationNO derives from ApplicationNo and TransactionsDate. Every result page
        /// comes from CallBack2.
        /// </summary>
        private void CallBack1(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            MultiCommand reqCommand = (MultiCommand)command;
            foreach (BaseCommand item in reqCommand.CommandList)
            {
                if (item is ICFundRedemptionCommand)
                {
                    ICFundRedemptionCommand redeemCommand = (ICFundRedemptionCommand)item;
                    MultiCommand query = new MultiCommand();
                    ICQuarelioQueryTodayTransactionsApplicationTimeProcessCommand quec = fundBiz.GetQuarelioQueryTodayTransactionsApplicationTimeProcessCommand(this, null, GlobalData.Instance.CustomNo,
                        GetApplicationNO(redeemCommand.Output.ApplicationNo, redeemCommand.Output.TransactionsDate), redeemCommand.Output.TransactionsDate);
                    query.CommandList.Add(quec);
                    query.Receiver = this;
                    query.CallBack = this.CallBack2;
                    BZCommandExecute.getInstance().AsynExecute(query);
                }
                else if (item is ICFundRedemption0DayCommand)
                {
                    ICFundRedemption0DayCommand command0day = (ICFundRedemption0DayCommand)item;
                    MultiCommand query = new MultiCommand();
                    ICQuarelioQueryTodayTransactionsApplicationTimeProcessCommand quec = fundBiz.GetQuarelioQueryTodayTransactionsApplicationTimeProcessCommand(this, null, GlobalData.Instance.CustomNo,
                        GetApplicationNO(command0day.Output.ApplicationNo, command0day.Output.TransactionsDate), command0day.Output.TransactionsDate);
                    query.CommandList.Add(quec);
                    query.Receiver = this;
                    query.CallBack = this.CallBack2;
                    BZCommandExecute.getInstance().AsynExecute(query);
                }
            }
        }

        /// <summary>
        /// Shows the result page. The quick-mode money fund path shows a fixed HTML message with
        /// the amount formatted as zh-CN currency, e.g. 1234.5 as "¥1,234.50". The other path lists
        /// the returned processing steps; when the step list is empty, no result page is shown.
        /// Closing the page reports a return to EnterView and closes either this controller (param
        /// mode) or the fund selection view.
        /// </summary>
        private void CallBack2(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }

            MultiCommand reqCommand = (MultiCommand)command;
            foreach (BaseCommand item in reqCommand.CommandList)
            {
                if (item is ICQuarelioQueryTodayTransactionsApplicationTimeProcessCommand)
                {
                    ICQuarelioQueryTodayTransactionsApplicationTimeProcessCommand detailCommand = (ICQuarelioQueryTodayTransactionsApplicationTimeProcessCommand)item;

                    if (UiData.FundRedeemType == "1" && fundBiz.IsMoneyFund(FundRedeemInput.FundCode))
                    {
                        List<SimpleTradeResultItem> list = new List<SimpleTradeResultItem>();

                        SimpleTradeResultDataSource dataSource = new SimpleTradeResultDataSource("卖出结果", list);
                        SimpleTradeResultController ctl = SimpleTradeResultController.CreateNewInstance(0, dataSource);

                        ctl.ResultHtml = String.Format(CultureInfo.GetCultureInfo("zh-CN"),
                            "<html><head></head><body style='background-color: #fff;padding:0px;margin:0px;'>" +
                            "<p style='font-size:15px;text-align:left;'>快速取现<span style='color:#f00'>{0:C2}</span>元已成功，资金到账情况请稍后查询<span style='color:#ff7f00'>{1}</span>" +
                            "<span style='color:#000'>卡，预计1分钟内到账。</span></p ></body></html>",
                            FundRedeemInput.RedemptionAmount, UiData.TransactionsAccountName);
                        
                        ctl.Notify += new ControllerNotifyDelegate((ControllerBase sender, ControllerNotifyArgs e) =>
                        {
                            pushTradeTrack(OldView, TRADE_TYPE, EnterView, String.Empty);
                            OldView = EnterView;
                            if (this.param != null)
                            {
                                base.Close(true);
                            }
                            else
                            {
                                FundSelectController.HomeView.CloseUI(true);
                            }

                        });
                        pushTradeTrack(OldView, TRADE_TYPE, VIEW_RESULT, FundBiz.GetFormattedNumber(FundRedeemInput.RedemptionAmount, 2));
                        OldView = VIEW_RESULT;
                        ctl.Start();
                    }
                    else
                    {
                        if (detailCommand.Output.Detail.Count == 0) continue;

                        List<SimpleTradeResultItem> list = new List<SimpleTradeResultItem>();
                        // The first step's text is replaced by the redeemed amount to two
                        // decimals, and its date and title are joined with ';'. Later steps keep
                        // their own date and title.
                        list.Add(new SimpleTradeResultItem(detailCommand.Output.Detail[0].StepFinished,
                            "成功赎回" + FundBiz.GetFormattedNumber(FundRedeemInput.RedemptionAmount, 2) + "份",
                            detailCommand.Output.Detail[0].StepDate + ";" + detailCommand.Output.Detail[0].StepTitle));
                        for (int i = 1; i < detailCommand.Output.Detail.Count; i++)
                        {
                            list.Add(new SimpleTradeResultItem(detailCommand.Output.Detail[i].StepFinished,
                                detailCommand.Output.Detail[i].StepDate, detailCommand.Output.Detail[i].StepTitle));
                        }

                        SimpleTradeResultDataSource dataSource = new SimpleTradeResultDataSource("卖出结果", list);
                        SimpleTradeResultController ctl = SimpleTradeResultController.CreateNewInstance(0, dataSource);

                        ctl.Notify += new ControllerNotifyDelegate((ControllerBase sender, ControllerNotifyArgs e) =>
                        {
                            pushTradeTrack(OldView, TRADE_TYPE, EnterView, String.Empty);
                            OldView = EnterView;
                            if (GlobalData.Instance.NeedTrack)
                            {
                                pushQueryTrack("view_redeem", GlobalData.Instance.TradeType, GlobalData.Instance.OldView);
                            }
                            if (this.param != null)
                            {
                                base.Close(true);
                            }
                            else
                            {
                                FundSelectController.HomeView.CloseUI(true);
                            }

                        });
                        pushTradeTrack(OldView, TRADE_TYPE, VIEW_RESULT, FundBiz.GetFormattedNumber(FundRedeemInput.RedemptionAmount, 2));
                        OldView = VIEW_RESULT;
                        // Only the normal path sets the global NeedTrack flag, which the back
                        // handler and this page's close handler check before pushing the query
                        // track.
                        GlobalData.Instance.NeedTrack = true;
                        ctl.Start();
                    }            
                 }
              }

          }


        /// <summary>
        /// Asks for the redeem-to destinations of the chosen fund and account, using transaction
        /// code "909" filtered by account. It returns without a request unless both the fund and
        /// the account are set.
        /// </summary>
        public void QueryRedeemToInfo()
        {
            if (String.IsNullOrEmpty(FundRedeemInput.FundCode))
            {
                return;
            }
            if (String.IsNullOrEmpty(FundRedeemInput.TransactionsAccount))
            {
                return;
            }
            MultiCommand command = new MultiCommand();

            // 获取赎回至信息 FundBuyInfo
            ICQueryFundBuyInfoCommand buyInfoCommand = fundBiz.GetQueryFundBuyInfoCommand(this, null,
                GlobalData.Instance.CustomNo,                   // 客户账号
                "909",                                          // 交易代码
                FundRedeemInput.TransactionsAccount,            // 交易账号
                FundRedeemInput.FundCode,                       // 基金账户
                FundRedeemInput.ShareType                       // 份额类型  1 普通份额 2 现金红利份额
                );
            command.CommandList.Add(buyInfoCommand);

            command.Receiver = this;
            command.CallBack = this.QueryRedeemToInfoCallback;

            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Uses the first destination as the default, preferring RealTransactionsAccount and
        /// falling back to TransactionsAccount when it is empty, and shows its
        /// FinancialAccountName. When the list is empty, the previous destination stays. The page
        /// is re-rendered in every successful case.
        /// </summary>
        private void QueryRedeemToInfoCallback(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }

            MultiCommand multi = (MultiCommand)command;
            foreach (BaseCommand item in multi.CommandList)
            {
                // 赎回至查询
                if (item is ICQueryFundBuyInfoCommand)
                {
                    ICQueryFundBuyInfoCommand queryItemCommand = (ICQueryFundBuyInfoCommand)item;

                    FundBuyInfoRedeemToOutput = queryItemCommand.Output;
                    if (FundBuyInfoRedeemToOutput.Detail.Count > 0)
                    {
                        if (string.IsNullOrEmpty(FundBuyInfoRedeemToOutput.Detail[0].RealTransactionsAccount))
                        {
                            FundRedeemInput.RedeemToTransactionsAccount = FundBuyInfoRedeemToOutput.Detail[0].TransactionsAccount;
                        }
                        else
                        {
                            FundRedeemInput.RedeemToTransactionsAccount = FundBuyInfoRedeemToOutput.Detail[0].RealTransactionsAccount;
                        }
                        UiData.TransactionsToAccountName = FundBuyInfoRedeemToOutput.Detail[0].FinancialAccountName;
                    }
                } 
            }



            PrepareUiData();
        }

        /// <summary>
        /// rowIndex must be within CellList. The List indexer throws for out-of-range values, so
        /// the null check in UserClickMenu only covers null entries.
        /// </summary>
        private CellItem GetCellItemByRowIndex(int rowIndex)
        {
            return UiData.CellList[rowIndex];
        }

        /// <summary>
        /// Handles a tap on a trade-page row, identified by the position PrepareUiDataNoRefreshUi
        /// gave it. The fund row filters held funds exactly as FundSelect does and opens a
        /// FundSelectController. The account row lists BuildBankList's accounts. The redeem-to row
        /// lists destinations. The method row offers ordinary ("0") or quick ("1") cash-out.
        /// </summary>
        public void UserClickMenu(int index)
        {
            CellItem item = GetCellItemByRowIndex(index);
            if (item == null)
            {
                return;
            }
            if (item.Identity == CellIdentity.FundSelect)
            {
                List<String> devFunds = new List<string>();
                foreach (string fundCode in fundShareMap.Keys)
                {
                    // 过滤掉不支持赎回的
                    bool found = false;
                    foreach (ICQuerySpecialFundListOutputDetail redeemInfo in OutSpecialFundListOutput.Detail)
                    {
                        if (redeemInfo.FundCode == fundCode)
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        continue;
                    }
                    ICQueryFundListOutputDetail detail = GlobalData.Instance.FundListMap[fundCode];
                    if (detail == null)
                    {
                        continue;
                    }
                    devFunds.Add(detail.FundCode);

                }
                if (devFunds.Count > 0)
                {
                    FundSelectController temController = new FundSelectController(fundBiz.GetSelectFundUiData(devFunds, 2, fundShareListOutput, FundBuyInfoOutput));
                    temController.ViewTitle = "已购买基金";
                    temController.Identity = 0;
                    temController.SelectDataDelegate += OnSelectFundCallback2;
                    temController.SetHomeView(GetFundSelectView());
                    temController.Start();
                }
                else
                {
                    ShowDialog(String.Empty, "您暂无可赎回基金");
                    
                }
            }
            else if (item.Identity == CellIdentity.BankSelect)
            {
                if (String.IsNullOrEmpty(FundRedeemInput.FundCode))
                {
                    ShowDialog(String.Empty, "请选择基金");
                    return;
                }
                // BuildBankList requires FundBuyInfoOutput and a fundShareMap entry for the fund;
                // at this point only FundCode has been checked.
                IList<ICFundTransactionsAccountDetail> bankList = BuildBankList();
                IList<NameValueEx> data = new List<NameValueEx>();
                foreach (ICFundTransactionsAccountDetail detail in bankList)
                {
                    data.Add(new NameValueEx(ICFundTransactionsAccountDetailEx.GetIcon(detail),
                        detail.FinancialAccountName, detail.TransactionsAccount));
                }
                SimpleSelectDataSourceNameValueListImpl dataSource = new SimpleSelectDataSourceNameValueListImpl("交易账户"
                    , 0, data);
                SimpleSelectController controller = SimpleSelectController.CreateNewInstance(0, dataSource);
                controller.SelectDataDelegate = new SimpleSelectDataDelegate(OnSelectBankCallback);
                controller.Mode = SimpleSelectController.WorkMode.IconNameValue;
                controller.Start();
            }
            else if (item.Identity == CellIdentity.ToBankSelect)
            {
                if (String.IsNullOrEmpty(FundRedeemInput.FundCode))
                {
                    ShowDialog(String.Empty, "请选择基金");
                    return;
                }

                // With one destination or none there is nothing to choose;
                // QueryRedeemToInfoCallback has already applied the single default.
                if (FundBuyInfoRedeemToOutput != null && FundBuyInfoRedeemToOutput.Detail.Count > 1)
                {
                    IList<NameValueEx> data = new List<NameValueEx>();
                    if (FundBuyInfoRedeemToOutput != null)
                    {
                        foreach (ICFundTransactionsAccountDetail detail
                            in FundBuyInfoRedeemToOutput.Detail)
                        {
                            // The real account is offered only when both its name and number are
                            // present. Otherwise the plain TransactionsAccount is the value the
                            // selection writes back.
                            if (!String.IsNullOrEmpty(detail.RealTransactionsName) &&
                                !String.IsNullOrEmpty(detail.RealTransactionsAccount))
                            {
                                data.Add(new NameValueEx(ICFundTransactionsAccountDetailEx.GetIcon(detail),
                                    detail.FinancialAccountName,
                                    detail.RealTransactionsAccount));
                            }
                            else
                            {
                                data.Add(new NameValueEx(ICFundTransactionsAccountDetailEx.GetIcon(detail),
                                    detail.FinancialAccountName,
                                    detail.TransactionsAccount));
                            }
                        }
                    }

                    SimpleSelectDataSourceNameValueListImpl dataSource = new SimpleSelectDataSourceNameValueListImpl("赎回至"
                        , 0, data);
                    SimpleSelectController controller = SimpleSelectController.CreateNewInstance(0, dataSource);
                    controller.SelectDataDelegate = new SimpleSelectDataDelegate(OnSelectToBankCallback);
                    controller.Mode = SimpleSelectController.WorkMode.IconNameValue;
                    controller.Start();
                }
            }
            else if (item.Identity == CellIdentity.RedeemTypeSelect)
            {
                IList<NameValue> data = new List<NameValue>();
                data.Add(new NameValue("普通取现", "0"));
                data.Add(new NameValue("快速取现", "1"));
                SimpleSelectDataSourceNameValueListImpl dataSource = new SimpleSelectDataSourceNameValueListImpl("取现方式"
                    , 0, data);
                SimpleSelectController controller = SimpleSelectController.CreateNewInstance(0, dataSource);
                controller.SelectDataDelegate = new SimpleSelectDataDelegate(OnSelectMethodCallback);
                controller.Start();
            }
        }
            /// <summary>
            /// Closes the picker first. Choosing the method that is already set changes nothing; a
            /// new method rebuilds the rows, since quick mode adds the card rows for money funds.
            /// </summary>
            private void OnSelectMethodCallback(SimpleSelectController sender, SimpleSelectDataArgs args)
            {
                sender.Close();
                if (UiData.FundRedeemType == args.SelectedData.Value)
                {
                    return;
                }
                SelectedData data = args.SelectedData;
                UiData.FundRedeemType = data.Value;              

                PrepareUiData();
            }

        /// <summary>
        /// Handles a fund picked in RedeemFundSelectController. It returns to the trade page and
        /// ignores a repeat of the same fund and account. Otherwise it starts a fresh request and
        /// view model, which also resets the cash-out method to "0", fills in the chosen fund,
        /// account and balance, and sends QueryOutFundInfo to continue the load chain.
        /// </summary>
        private void OnSelectFundCallback(RedeemFundSelectController sender, RedeemFundSelectController.FundSelectDataArgs args)
        {
            HomeView.ShowUI(true);
            pushTradeTrack(OldView, TRADE_TYPE, VIEW_TRADE, String.Empty);
            OldView = VIEW_TRADE;

            if (FundRedeemInput.TransactionsAccount == args.TransctionAccount
              && FundRedeemInput.FundCode == args.FundCode)
            {
                return;
            }
            FundRedeemInput = new ICFundRedemptionInput();
            FundRedeemInput.FundCode = args.FundCode;
            FundRedeemInput.ShareType = "1";
            FundRedeemInput.RedemptionFlag = "1";

            // 变更后，界面需要刷新的
            UiData.Clear();
            UiData.FundName = args.FundName;
            UiData.TransactionsAccountName = args.BankName;
            FundRedeemInput.TransactionsAccount = args.TransctionAccount;
            UiData.MaxShareBalance = args.AvailShare;
            UiData.AvailShare = fundBiz.GetFormatMoney(args.AvailShare) + "份";

            // 银行卡相关数据。与发送银行卡查询命令
            QueryOutFundInfo();
        }

        /// <summary>
        /// Same handling as OnSelectFundCallback for a fund picked from the FundSelectController
        /// opened by the fund row of the trade page.
        /// </summary>
        private void OnSelectFundCallback2(FundSelectController sender, FundSelectController.FundSelectDataArgs args)
        {
            HomeView.ShowUI(true);
            pushTradeTrack(OldView, TRADE_TYPE, VIEW_TRADE, String.Empty);
            OldView = VIEW_TRADE;

            if (FundRedeemInput.TransactionsAccount == args.TransctionAccount
                && FundRedeemInput.FundCode == args.FundCode)
            {
                return;
            }
            FundRedeemInput = new ICFundRedemptionInput();
            FundRedeemInput.FundCode = args.FundCode;
            FundRedeemInput.ShareType = "1";
            FundRedeemInput.RedemptionFlag = "1";

            // 变更后，界面需要刷新的
            UiData.Clear();
            UiData.FundName = args.FundName;
            UiData.TransactionsAccountName = args.BankName;
            FundRedeemInput.TransactionsAccount = args.TransctionAccount;
            UiData.MaxShareBalance = args.AvailShare;
            UiData.AvailShare = fundBiz.GetFormatMoney(args.AvailShare) + "份";

            // 银行卡相关数据。与发送银行卡查询命令
            QueryOutFundInfo();
        }

        /// <summary>
        /// Sets the amount to the whole available balance and re-renders, which also shows the
        /// Chinese-numeral row once the amount is positive.
        /// </summary>
        public void RedeemAll()
        {
            FundRedeemInput.RedemptionAmount = UiData.MaxShareBalance;
            PrepareUiData();
        }

        /// <summary>
        /// Switching accounts refreshes the balance and possibly the preset amount through
        /// AfterSelectedFund, then requests that account's redeem-to destinations, whose callback
        /// re-renders the page.
        /// </summary>
        private void OnSelectBankCallback(SimpleSelectController sender, SimpleSelectDataArgs args)
        {
            sender.Close();
            if (FundRedeemInput.TransactionsAccount == args.SelectedData.Value)
            {
                return;
            }
            FundRedeemInput.TransactionsAccount = args.SelectedData.Value;
            UiData.TransactionsAccountName = args.SelectedData.Name;

            // 刷新 界面上 可赎份额展示项目
            AfterSelectedFund();

            if (IsTransfer)
            {
                PrepareUiData();
            }
            else
            {
                // 发送赎回PC命令
                QueryRedeemToInfo();
            }
            
        }

        /// <summary>
        /// Re-reads the card for the current account with query type "1". UserRefreshNumCallBack
        /// stores the last four digits and refreshes only the card row.
        /// </summary>
        public void UserRefreshNum()
        {
            fundBiz.AsynQuarelioTransactionsAccountCardQuery(this, UserRefreshNumCallBack, GlobalData.Instance.CustomNo, FundRedeemInput.TransactionsAccount, "1");
        }

        public void UserRefreshNumCallBack(BaseCommand cmd)
        {
            if (!CheckCommand(cmd)) { return; }
            var command = (ICQuarelioTransactionsAccountCardQueryCommand)cmd;
            // Each detail overwrites LastFour, so the last detail's BankAccount wins; with no
            // details, the old value stays.
            foreach (ICQuarelioTransactionsAccountCardQueryOutputDetail detail in command.Output.Detail)
            {
                UiData.LastFour = GetFormatstring(detail.BankAccount, true);
            }
            HomeView.RefreshCard();
        }

        /// <summary>
        /// Applies the chosen destination and re-renders. Choosing the current destination again
        /// only closes the picker.
        /// </summary>
        private void OnSelectToBankCallback(SimpleSelectController sender, SimpleSelectDataArgs args)
        {
            sender.Close();
            if (FundRedeemInput.RedeemToTransactionsAccount == args.SelectedData.Value)
            {
                return;
            }
            FundRedeemInput.RedeemToTransactionsAccount = args.SelectedData.Value;

            UiData.TransactionsToAccountName = args.SelectedData.Name;
            UiData.Isselect = true;
            UiData.AvailShareExpanded = true;
            PrepareUiData();
        }


        /// <summary>
        /// Rebuilds the rows and then redraws the view. Callers that already redraw can use
        /// PrepareUiDataNoRefreshUi on its own.
        /// </summary>
        private void PrepareUiData()
        {
            PrepareUiDataNoRefreshUi();
            HomeView.RefreshUI();
        }
        /// <summary>
        /// Rebuilds CellList from scratch in a fixed order: fund name, transaction account,
        /// available share, redeem-to, then money-fund rows or a blank, share input,
        /// Chinese-numeral amount and confirm. UserClickMenu looks rows up by index, so changing
        /// this order changes which row a tap reaches. The fund and account rows are selectable
        /// only while no value is set; in param mode, the account row depends on whether
        /// OtherParams carried an account.
        /// </summary>
        private void PrepareUiDataNoRefreshUi()
        {
            OldView = VIEW_TRADE;
            UiData.CellList.Clear();
            UiData.Firstinit = true;
            string Formatstring = String.Empty;
            // InputValue must be empty or parse as a double; Double.Parse throws on any other
            // text.
            if (UiData.InputValue != String.Empty)
            {
                Formatstring = FundBiz.GetShareCapital(Double.Parse(UiData.InputValue));
            }
            UiData.AvailShare = fundBiz.GetFormatMoney(UiData.MaxShareBalance) + " 份";
            if (String.IsNullOrEmpty(UiData.FundName))
                UiData.CellList.Add(new CellItem(CellType.FundSelect, CellIdentity.FundSelect, "基金名称", UiData.FundName, "请选择基金", true));
            else UiData.CellList.Add(new CellItem(CellType.SimpleDisableSelect, CellIdentity.Empty1, "基金名称", UiData.FundName, "请选择基金", true));
            if (this.param == null)
            {
                if (String.IsNullOrEmpty(UiData.TransactionsAccountName))
                    UiData.CellList.Add(new CellItem(CellType.BankSelect, CellIdentity.BankSelect, "交易账户", UiData.TransactionsAccountName, "请选择交易账户", true));
                else UiData.CellList.Add(new CellItem(CellType.SimpleDisableSelect, CellIdentity.Empty2, "交易账户", UiData.TransactionsAccountName, "请选择交易账户", true));
            }
            else
            {
                if (String.IsNullOrEmpty(this.param.TransactionAccount))
                    UiData.CellList.Add(new CellItem(CellType.BankSelect, CellIdentity.BankSelect, "交易账户", UiData.TransactionsAccountName, "请选择交易账户", true));
                else UiData.CellList.Add(new CellItem(CellType.SimpleDisableSelect, CellIdentity.Empty2, "交易账户", UiData.TransactionsAccountName, "请选择交易账户", true));
            }
            // The available-share row is shown only once a transaction account has been chosen.
            UiData.CellList.Add(new CellItem(CellType.ShareShow, CellIdentity.ShareShow, "可用份额", UiData.AvailShare, String.Empty, !String.IsNullOrEmpty(FundRedeemInput.TransactionsAccount)));
            UiData.CellList.Add(new CellItem(CellType.BankSelect, CellIdentity.ToBankSelect, "赎回至", UiData.TransactionsToAccountName, "请选择交易账户", true));

            if (fundBiz.IsMoneyFund(FundRedeemInput.FundCode))
            {


                // The cash-out method row is added only when the global IsNewWay flag is not "1";
                // the row's label and value both carry FundRedeemType.
                if (GlobalData.Instance.IsNewWay != "1")
                {
                    UiData.CellList.Add(new CellItem(CellType.RedeemTypeSelect, CellIdentity.RedeemTypeSelect, UiData.FundRedeemType, UiData.FundRedeemType, String.Empty, true));
                }

                // The extra information row appears only for the selected fund's entry in the home
                // fund list with type "201005", and only when IsNewWay is "1".
                foreach (var item in GlobalData.Instance.QuarelioHomeFundList.Detail)
                {

                    if (FundRedeemInput.FundCode == item.FundCode)
                    {
                        if (item.FundType == "201005" && GlobalData.Instance.IsNewWay == "1")
                        {

                            UiData.CellList.Add(new CellItem(CellType.ChineseAmount, CellIdentity.ChineseAmount, String.Empty, "赎回至微钱宝可实时到账", String.Empty, true));

                        }
                        break;
                    }
                }

                // In quick mode, both card rows are added, but each row's visibility follows the
                // flag set in QueryOutFundInfoCallback.
                if (UiData.FundRedeemType == "1")
                {
                    UiData.CellList.Add(new CellItem(CellType.RefreshCardNum, CellIdentity.RefreshCardNum, UiData.LastFour, "刷新", String.Empty, UiData.NeedLastFour));
                    UiData.CellList.Add(new CellItem(CellType.InputSPDBCardNum, CellIdentity.InputSPDBCardNum, UiData.SPDBCardNum, "请输入浦发银行卡尾号后4位", String.Empty, UiData.NeedSPDBCardNum));
                }
            }
            else
            {
                UiData.CellList.Add(new CellItem(CellType.Blank, CellIdentity.Empty, String.Empty, String.Empty, String.Empty, true));
            }

            UiData.CellList.Add(new CellItem(CellType.ShareInput, CellIdentity.ShareInput, "全部赎回", fundBiz.FormatEditDecimal(FundRedeemInput.RedemptionAmount)
                , GetTradeDownLimit(FundBuyInfoOutput, string.Empty), true));
            // The Chinese-numeral row is shown only for a positive amount, so it stays hidden at
            // the reset value of 0.
            UiData.CellList.Add(new CellItem(CellType.ChineseShare, CellIdentity.ChineseShare, "大写份额",
                FundBiz.ConvertToChineseNum(FundRedeemInput.RedemptionAmount), String.Empty, (FundRedeemInput.RedemptionAmount > 0)));
            UiData.CellList.Add(new CellItem(CellType.ConfirmButton, CellIdentity.ConfirmButton, String.Empty, String.Empty, String.Empty, true));
        }

        /// <summary>
        /// Accepts zero to four ASCII digits: "" and "12" match, while "12345" and "12a" do not.
        /// input must not be null, because Regex.IsMatch throws on null.
        /// </summary>
        public bool CheckSPDBNum(string input)
        {
            string patt1 = @"^([0-9]{0,4})$";
            return Regex.IsMatch(input, patt1);
        }

        #region data object

        /// <summary>
        /// View model for the trade page: the rendered rows plus the values shown in them. Clear
        /// resets the lists, balance, names and cash-out method, but leaves LastFour, SPDBCardNum,
        /// RelSPDBCardNum and the card flags as they were.
        /// </summary>
        public class UIData
        {
            public UIData()
            {
                CellList = new List<CellItem>();
                RedeemToList = new List<NameValue>();
                BankList = new List<TransactionItem>();
                FundCodeList = new List<string>();
                MaxShareBalance = 0;
                InputValue = String.Empty;
            }

            public void Clear()
            {
                this.CellList.Clear();
                this.RedeemToList.Clear();
                this.BankList.Clear();
                this.FundCodeList.Clear();
                MaxShareBalance = 0;
                AvailShareExpanded = false;
                ChineseShareExpanded = false;
                InputValue = String.Empty;
                TransactionsAccountName = String.Empty;
                TransactionsToAccountName = String.Empty;
                FundName = String.Empty;
                FundRedeemType = "0";
            }
            /// <summary>
            /// The constructor does not set this, so it stays null until Clear or a selection
            /// assigns it. Until then, the quick-mode checks comparing it with "1" are false.
            /// </summary>
            public String FundRedeemType { get; set; }      // 赎回方式0 普通取现 1 新浦发银行 微钱宝

            public String LastFour { get; set; }

            public String SPDBCardNum { get; set; }

            public Boolean NeedLastFour { get; set; }

            public Boolean NeedSPDBCardNum { get; set; }

            public String FundName { get; set; }
            public String TransactionsAccountName { get; set; }

            public String TransactionsToAccountName { get; set; }

            /// <summary>
            /// Expected last four card digits taken from the card query. UserClickConfirm compares
            /// SPDBCardNum against this value.
            /// </summary>
            public String RelSPDBCardNum { get; set; }

            public String AvailShare { get; set; }

            public List<CellItem> CellList { get; private set; }

            /// <summary>
            /// Reads and writes the IsShow flag of the current ShareShow row. When no such row
            /// exists, the getter returns false and the setter does nothing, and a row created by a
            /// later rebuild gets its own flag.
            /// </summary>
            public Boolean AvailShareExpanded
            {
                get
                {
                    CellItem item = FindItem(CellIdentity.ShareShow);
                    return item == null ? false : item.IsShow;
                }
                set
                {
                    CellItem item = FindItem(CellIdentity.ShareShow);
                    if (item != null)
                    {
                        item.IsShow = value;
                    }
                }
            }

            /// <summary>
            /// Same proxy as AvailShareExpanded, applied to the ChineseShare row.
            /// </summary>
            public Boolean ChineseShareExpanded
            {
                get
                {
                    CellItem item = FindItem(CellIdentity.ChineseShare);
                    return item == null ? false : item.IsShow;
                }
                set
                {
                    CellItem item = FindItem(CellIdentity.ChineseShare);
                    if (item != null)
                    {
                        item.IsShow = value;
                    }
                }
            }

            /// <summary>
            /// Available balance of the chosen account. It is the upper limit in CheckInput and the
            /// value RedeemAll copies into the amount.
            /// </summary>
            public Double MaxShareBalance { get; set; }
            public Boolean Firstinit { get; set; }
            public Boolean inputFocused { get; set; }
            public Boolean Isselect { get; set; }
            public string CurrencyAccount { get; set; }
            public virtual IList<ICFundTransactionsAccountDetail> TransactionsAccountDetail { get; set; }

            public ICQueryFundShareListOutputDetail FundDetail { get; set; }

            public ICQueryFundBuyInfoOutput buyInfoOutput { get; set; }

            public List<NameValue> RedeemToList { get; set; }

            public List<String> FundCodeList { get; set; }
            public List<TransactionItem> BankList { get; set; }

            public String InputValue { get; set; }

            /// <summary>
            /// Returns the first row with the given identity, or null when there is none.
            /// </summary>
            private CellItem FindItem(CellIdentity identity)
            {
                foreach (CellItem item in this.CellList)
                {
                    if (item.Identity == identity)
                    {
                        return item;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Holder for a row's title, value, arrow visibility and type number.
        /// </summary>
        public class RedeemItem
        {

            public RedeemItem(String title, String value, Boolean arrowvisible, int type)
            {
                Name = title;
                Value = value;
                ArrowVisible = arrowvisible;
                Type = type;
            }

            public String Name { get; set; }

            public String Value { get; set; }

            public Boolean ArrowVisible { get; set; }

            public int Type { get; set; }
        }



        public enum Step
        {
            Step1 = 0,
            Step2 = 1,
        }


        #endregion
    }
}
