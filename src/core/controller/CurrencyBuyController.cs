/*
 * Deposits money into 微钱宝 from a 快易付 bank card. InitData sends a buy-info query and a bank-seat
 * query together, and InitDataCallBack turns their answers into the usable card list (BankList)
 * and the list of channels that cannot be used (InvalidBankList). It then preselects a card and
 * builds the table rows in PrepareUiData. UserClickMenu lets the user switch cards and rebuilds
 * the table. UserClickConfirm checks the agreement and the amount, asks for the trade password and
 * submits the purchase, and CallBack1 shows the server's message. UiData, FundCurrencyBuyInput and
 * oldView hold the state these steps share, and Reset puts them back to their starting values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.mono.biz.gateway.client;
using Math = System.Math;

namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// 存入快易付
    /// </summary>
    public class CurrencyBuyController : BaseChildController<ICurrencyBuyView>
    {
        /// <summary>
        /// Appended to IBizConstant.HOST in GoToShowTradeTreatyURL to form the full address of the
        /// agreement page.
        /// </summary>
        private const string TRADE_TREATY_URL = "/app/QuickYiPayProtocol.action";//快易付业务协议URL

        /// <summary>
        /// Every pushTradeTrack call passes this trade type with oldView as the page being left and
        /// one of the view names below as the page being entered.
        /// </summary>
        private const string TRADE_TYPE = "Currency_buy";     // 交易类型
        private const string VIEW_TRADE = "view_trade";       // 交易
        private const string VIEW_RESULT = "view_result";     // 结果
        private const string VIEW_CURRENCY = "view_currency"; // 微钱宝界面
        /// <summary>
        /// The last view reported to pushTradeTrack. Each tracking call passes it as the from-view
        /// and then overwrites it, so the calls record a chain of page transitions.
        /// </summary>
        private string oldView;

        private Dictionary<string, IList<ICQueryFundShareListOutputDetail>> fundShareMap = new Dictionary<string, IList<ICQueryFundShareListOutputDetail>>();
        private Dictionary<string, ICFundTransactionsAccountDetail> transactionsMap = new Dictionary<string, ICFundTransactionsAccountDetail>();

        /// <summary>
        /// 存入界面所有的数据
        /// </summary>
        public class UIData
        {
            /// <summary>
            /// 快易付卡的详细内容
            /// </summary>
            public Dictionary<string, ICQuarelioTransactionsAccountCardQueryOutputDetail> BankCardMap { get; set; }

            /// <summary>
            /// Creates every collection up front, so Clear and the controller's callbacks can fill
            /// or empty them without null checks. Assert, Tips and Firstinit keep their defaults
            /// until set.
            /// </summary>
            public UIData()
            {
                CellList = new List<CellItem>();
                CurrencyBuyToList = new List<NameValue>();
                BankList = new List<TransactionItem>();
                InvalidBankList = new List<NameValue>();
                FundCodeList = new List<string>();
                MaxShareBalance = 0;
                InputValue = string.Empty;
                BankCardMap = new Dictionary<string, ICQuarelioTransactionsAccountCardQueryOutputDetail>();
            }

            /// <summary>
            /// Empties the lists in place, so the same list objects stay attached to UiData.
            /// InvalidBankList is left as is here; InitDataCallBack empties it before it refills
            /// it.
            /// </summary>
            public void Clear()
            {
                CellList.Clear();
                CurrencyBuyToList.Clear();
                BankList.Clear();
                FundCodeList.Clear();
                MaxShareBalance = 0;

                // These setters go through FindItem on CellList, which was just emptied above, so
                // here they find no row and change nothing.
                AvailShareExpanded = false;
                ChineseShareExpanded = false;

                InputValue = string.Empty;


                TransactionsAccountName = string.Empty;
                TransactionsToAccountName = string.Empty;
                BankIcon = string.Empty;
                FundName = string.Empty;

                BankCardMap.Clear();
            }
            /// <summary>
            /// 基金简称
            /// </summary>
            public string FundName { get; set; }
            /// <summary>
            /// 微钱宝余额
            /// </summary>
            public double Assert { get; set; }
            /// <summary>
            /// 提示信息
            /// </summary>
            public string Tips { get; set; }
            /// <summary>
            /// 交易账户
            /// </summary>
            public string TransactionsAccountName { get; set; }
            /// <summary>
            /// 银行卡的前缀
            /// </summary>
            public string BankIcon { get; set; }
            /// <summary>
            /// 交易账户
            /// </summary>
            public string TransactionsToAccountName { get; set; }
            /// <summary>
            /// 可用份额的字符串
            /// </summary>
            public string AvailShare { get; set; }

            /// <summary>
            /// 表格的内容
            /// </summary>
            public List<CellItem> CellList { get; private set; }

            /// <summary>
            /// Linear scan that returns the first row with the given identity, or null when no row
            /// has it.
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
            /// <summary>
            /// 可用份额的字符串是否是展开的
            /// </summary>
            public bool AvailShareExpanded
            {
                // Reads false when the table has no ShareShow row; PrepareUiData adds no such row
                // to the tables it builds.
                get
                {
                    CellItem item = FindItem(CellIdentity.ShareShow);
                    return item != null && item.IsShow;
                }
                set
                {
                    // Without a matching row the assignment is dropped rather than stored, so the
                    // value only lasts as long as the current row list.
                    CellItem item = FindItem(CellIdentity.ShareShow);
                    if (item != null)
                    {
                        item.IsShow = value;
                    }
                }
            }
            /// <summary>
            /// 大写金额是否是展开的
            /// </summary>
            public bool ChineseShareExpanded
            {
                get
                {
                    // Reads false until PrepareUiData has added the ChineseShare row.
                    CellItem item = FindItem(CellIdentity.ChineseShare);
                    return item != null && item.IsShow;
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
            /// PrepareUiData formats this into AvailShare with a 元 suffix; Clear sets it back to 0.
            /// </summary>
            public double MaxShareBalance { get; set; }

            /// <summary>
            /// 第一次进页面
            /// </summary>
            public bool Firstinit { get; set; }
            
            public bool inputFocused { get; set; }

            public bool Isselect { get; set; }
            /// <summary>
            /// 微钱宝账户
            /// </summary>
            public String CurrencyAccount { get; set; }
            /// <summary>
            /// 快易付账户
            /// </summary>
            public virtual IList<ICFundTransactionsAccountDetail> TransactionsAccountDetail { get; set; }
            /// <summary>
            /// 基金简称
            /// </summary>
            public ICQueryFundShareListOutputDetail FundDetail { get; set; }
            /// <summary>
            /// 买入的基金信息
            /// </summary>
            public ICQueryFundBuyInfoOutput buyInfoOutput { get; set; }
            /// <summary>
            /// 买入的微钱宝列表
            /// </summary>
            public List<NameValue> CurrencyBuyToList { get; set; }
            /// <summary>
            /// 基金简称列表
            /// </summary>
            public List<string> FundCodeList { get; set; }
            /// <summary>
            /// 购买列表
            /// </summary>
            public List<TransactionItem> BankList { get; set; }
            /// <summary>
            /// 不支持的银行卡列表
            /// </summary>
            public List<NameValue> InvalidBankList { get; set; }
            /// <summary>
            /// 输入的数据
            /// </summary>
            public string InputValue { get; set; }


        }
        /// <summary>
        /// 其他的参数
        /// </summary>
        public class OtherParams
        {
            public OtherParams()
            {
            }
            /// <summary>
            /// 微钱宝余额
            /// </summary>
            public double assert { get; set; }

        }
        /// <summary>
        /// 是否同意
        /// </summary>
        public bool IsAgreeTreaty { get; set; }
        /// <summary>
        /// UiData
        /// </summary>
        public UIData UiData { get; private set; }
        /// <summary>
        /// 存入
        /// </summary>
        protected string TransactionsCode
        {
            // Passed as the trade code to GetQueryFundBuyInfoCommand in InitData.
            get { return "906"; }
        }

        /// <summary>
        /// 是转入还是转出
        /// </summary>
        protected bool IsTransfer
        {
            get { return false; }
        }
        /// <summary>
        /// UiData is created once here and later only cleared in place, so anything holding a
        /// reference to it stays valid. FundCurrencyBuyInput, by contrast, is replaced by Reset.
        /// </summary>
        public CurrencyBuyController()
        {
            UiData = new UIData();
            FundCurrencyBuyInput = new ICQuarelioCurrencyPurchaseInput();
        }

        public override string Title
        {
            get { return "微钱宝存入"; }
        }

        /// <summary>
        /// Records the move back to the 微钱宝 page and drops the input focus before the base class
        /// handles the back button.
        /// </summary>
        public override void OnTitleLeftButtonClicked(Object sender, EventArgs e)
        {
            pushTradeTrack(oldView, TRADE_TYPE, VIEW_CURRENCY, string.Empty);
            oldView = VIEW_CURRENCY;
            HomeView.ClearFocus();
            base.OnTitleLeftButtonClicked(sender, e);
        }

        public override string FuncCode
        {
            get { return "321"; }
        }
        /// <summary>
        /// The `is` test already rejects null; any other type of argument is ignored and leaves
        /// UiData.Assert unchanged.
        /// </summary>
        public override void setOtherParams(object otherParams)
        {
            if (otherParams != null && otherParams is OtherParams)
            {
                OtherParams op = (OtherParams)otherParams;
                UiData.Assert = op.assert;
            }
        }
        /// <summary>
        /// 快易付存入
        /// </summary>
        public ICQuarelioCurrencyPurchaseInput FundCurrencyBuyInput { get; set; }
        /// <summary>
        /// 查询微钱宝的信息
        /// </summary>
        public ICQueryFundBuyInfoOutput FundBuyInfoOutput { get; set; }



        /// <summary>
        /// 获取银行卡的信息
        /// </summary>
        private IList<ICBankSeatQueryOutputDetail> Bankdetail { get; set; }
        /// <summary>
        /// Runs base.Reset first, then clears this controller's state. IsAgreeTreaty starts as
        /// true, so the agreement counts as accepted until the user changes it. HomeView.InitPage
        /// comes last, after all state is empty.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            oldView = VIEW_CURRENCY;
            UiData.Clear();
            FundCurrencyBuyInput = new ICQuarelioCurrencyPurchaseInput();
            fundShareMap.Clear();
            transactionsMap.Clear();

            FundBuyInfoOutput = null;
            IsAgreeTreaty = true;
            UiData.Tips = null;
            HomeView.InitPage();
        }
        /// <summary>
        /// Records entry into the trade page before the base class starts the view.
        /// </summary>
        public override void Start(bool animated)
        {
            pushTradeTrack(oldView, TRADE_TYPE, VIEW_TRADE, string.Empty);
            oldView = VIEW_TRADE;
            base.Start(animated);
        }
        /// <summary>
        /// If the login result has no risk level, it raises a global event asking to show the
        /// risk-test function; the deposit page still appears.
        /// </summary>
        public override void OnViewAppear(IBaseView view)
        {
            base.OnViewAppear(view);
            if (string.IsNullOrEmpty(GlobalData.Instance.LoginOutput.RiskLevel))
            {
                GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION, ClientFunction.RISK_TEST));
            }
        }
        /// <summary>
        /// Both queries go into one MultiCommand, so InitDataCallBack receives their outputs
        /// together in a single call. The literal arguments are passed through as they are.
        /// </summary>
        protected override void InitData()
        {
            MultiCommand multiCommand = new MultiCommand();
            ICQueryFundBuyInfoCommand command1 = fundBiz.GetQueryFundBuyInfoCommand(this, null, GlobalData.Instance.CustomNo, TransactionsCode, string.Empty, "040038", "1");
            multiCommand.CommandList.Add(command1);
            ICBankSeatQueryCommand command2 = fundBiz.GetBankSeatQueryCommand(this, null);
            multiCommand.CommandList.Add(command2);
            multiCommand.Receiver = this;
            multiCommand.CallBack = InitDataCallBack;
            BZCommandExecute.getInstance().AsynExecute(multiCommand);
        }
        /// <summary>
        /// 快易付业务协议
        /// </summary>
        public void GoToShowTradeTreatyURL()
        {
            // Opens the agreement page in the document view, titled 快易付业务协议.
            DocumentFileController controller = new DocumentFileController();
            controller.SetHomeView(HomeView.DocumentFileView);
            controller.Start(IBizConstant.HOST + TRADE_TREATY_URL, "快易付业务协议");
        }

        /// <summary>
        /// Called with both query results. It exits at once if CheckCommand rejects the batch, and
        /// leaves the table unbuilt.
        /// </summary>
        private void InitDataCallBack(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            MultiCommand multiCommand = (MultiCommand)command;
            foreach (BaseCommand item in multiCommand.CommandList)
            {
                // Stores the buy-info output; the card list below is built from its Detail.
                if (item is ICQueryFundBuyInfoCommand)
                {
                    //微钱宝信息
                    ICQueryFundBuyInfoCommand queryFundBuyInfoCommand = (ICQueryFundBuyInfoCommand)item;
                    FundBuyInfoOutput = queryFundBuyInfoCommand.Output;

                }
                else if (item is ICBankSeatQueryCommand)
                {
                    // The invalid list is rebuilt from scratch on every callback.
                    UiData.InvalidBankList.Clear();
                    ICBankSeatQueryCommand baseCommand = (ICBankSeatQueryCommand)item; ;
                    Bankdetail = baseCommand.Output.Detail;
                    // First pass: a name goes into firstBankName the first time it appears, and
                    // into bankName once for each repeat. For seats A-x, A-y and B-z,
                    // firstBankName ends as [A, B] and bankName as [A].
                    List<string> firstBankName = new List<string>();
                    List<string> bankName = new List<string>();
                    foreach (ICBankSeatQueryOutputDetail bankSeatQuery in Bankdetail)
                    {
                        //根据银行的名称查询银行开户行
                        if (!firstBankName.Contains(bankSeatQuery.BankName))
                        {
                            firstBankName.Add(bankSeatQuery.BankName);
                        }
                        else
                        {
                            bankName.Add(bankSeatQuery.BankName);
                        }
                        
                    }
                    // Second pass: a bank that appears more than once is listed by seat name, and
                    // one that appears once by bank name. Each entry's value is PaySeatNo_BankNo,
                    // the same underscore-joined shape as TransactionItem.BankIcon, which lets the
                    // pruning loop below match them. In the example, A-x and A-y get their seat
                    // names and B-z gets B.
                    foreach (ICBankSeatQueryOutputDetail bankSeatQuery in Bankdetail)
                    {
                        if (bankName.Contains(bankSeatQuery.BankName))
                        {
                            NameValue onenamevalue = new NameValue(bankSeatQuery.SeatName,
                                                                   bankSeatQuery.PaySeatNo + "_" +
                                                                   bankSeatQuery.BankNo);
                            UiData.InvalidBankList.Add(onenamevalue);
                        }
                        else
                        {
                            NameValue onenamevalue = new NameValue(bankSeatQuery.BankName,
                                                                   bankSeatQuery.PaySeatNo + "_" +
                                                                   bankSeatQuery.BankNo);
                            UiData.InvalidBankList.Add(onenamevalue);
                        }
                        
                    }
                }
            }
            // One selectable row per account detail. BankIcon joins the formatted PaySeatNo and
            // BankNo with an underscore.
            UiData.BankList.Clear();
            foreach (ICFundTransactionsAccountDetail detail in FundBuyInfoOutput.Detail)
            {
                TransactionItem transactionItem = new TransactionItem();
                transactionItem.Account = detail.TransactionsAccount;
                transactionItem.Bank = detail.FinancialAccountName;
                transactionItem.BankIcon = fundBiz.GetFormatValue(detail.PaySeatNo) + "_" + fundBiz.GetFormatValue(detail.BankNo);
                UiData.BankList.Add(transactionItem);
            }
            // With no usable card, a dialog is shown and the method returns before any table is
            // built. Both buttons close this controller; 确定 also asks for the bank-card management
            // function.
            if (FundBuyInfoOutput.Detail.Count == 0)
            {
                HomeView.ShowDialog("提示", "您的银行卡不支持微钱宝，请在银行卡管理中添加新卡", "确定", "取消", (String acpet) =>
                    {
                        if(acpet == "确定")
                        {
                            Close();
                            this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION, ClientFunction.MY_BANK_CARD));
                        }
                        else if(acpet == "取消")
                        {
                            Close();
                        }
                    });
                return;
            }

            // Keeps a card that is already chosen; otherwise it picks the first card in BankList.
            TryToAutoSetTransactionsAccount();
            // Removes every channel whose value equals a usable card's BankIcon, so
            // InvalidBankList keeps only channels that cannot be used. Walking backwards means a
            // removal never shifts an index still to be visited. The inner loop stops at the first
            // match.
            for (int i = (UiData.InvalidBankList.Count - 1); i >= 0; i--)
            {
                foreach (TransactionItem item in UiData.BankList)
                {
                    NameValue namevalue = UiData.InvalidBankList[i];
                    if (namevalue.Value == item.BankIcon)
                    {
                        if (UiData.InvalidBankList.Contains(namevalue))
                        {
                            UiData.InvalidBankList.Remove(namevalue);
                        }
                        break;
                    }
                }
            }
            PrepareUiData();
        }
        /// <summary>
        /// Queues one card query per account detail, passing the account name and "0", and runs
        /// them with AsynExecuteNoWait; BankCallback handles the answers.
        /// </summary>
        private void BuildBankList()
        {
            MultiCommand multiCommand = new MultiCommand();
            foreach (ICFundTransactionsAccountDetail detail in FundBuyInfoOutput.Detail)
            {
                ICQuarelioTransactionsAccountCardQueryCommand command1 = fundBiz.GetQuarelioTransactionsAccountCardQueryCommand(this, null, GlobalData.Instance.CustomNo, detail.FinancialAccountName, "0");
                multiCommand.CommandList.Add(command1);
            }
            multiCommand.Receiver = this;
            multiCommand.CallBack = BankCallback;
            BZCommandExecute.getInstance().AsynExecuteNoWait(multiCommand);
        }
        /// <summary>
        /// From each answer it takes the first detail and keys it by TransactionsAccount. When two
        /// answers share an account, the first one stays in BankCardMap.
        /// </summary>
        private void BankCallback(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            MultiCommand multiCommand = (MultiCommand)command;
            foreach (BaseCommand item in multiCommand.CommandList)
            {
                if (item is ICQuarelioTransactionsAccountCardQueryCommand)
                {
                    //快易付卡信息
                    ICQuarelioTransactionsAccountCardQueryCommand baseCommand = (ICQuarelioTransactionsAccountCardQueryCommand)item;
                    ICQuarelioTransactionsAccountCardQueryOutputDetail detail2 = baseCommand.Output.Detail[0];
                    if (!UiData.BankCardMap.ContainsKey(detail2.TransactionsAccount))
                    {
                        UiData.BankCardMap.Add(detail2.TransactionsAccount, detail2);
                    }
                }
            }
        }
        /// <summary>
        /// 获得银行卡的尾号
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public string GetFormatstring(string s)
        {
            if (s == null)
            {
                return string.Empty;
            }
            return "  尾号" + s.Remove(0, s.Length - 4);
        }
        /// <summary>
        /// 自动选择第一张银行卡
        /// </summary>
        private void TryToAutoSetTransactionsAccount()
        {
            if (!string.IsNullOrEmpty(FundCurrencyBuyInput.TransactionsAccount))
            {
                return;
            }
            if (UiData.BankList.Count == 0)
            {
                return;
            }
            TransactionItem transactionItem = UiData.BankList[0];
            FundCurrencyBuyInput.TransactionsAccount = transactionItem.Account;
            UiData.TransactionsAccountName = transactionItem.Bank;
            UiData.BankIcon = transactionItem.BankIcon;
        }

        /// <summary>
        /// 存入的操作执行
        /// </summary>
        public void UserClickConfirm()
        {
            if (!IsAgreeTreaty)
            {
                ShowDialog("提示", "未同意《快易付业务协议》");
                return;
            }
            if (!CheckInput())
            {
                return;
            }
            ConfirmCurrencyBuy();
        }
        /// <summary>
        /// 输入交易密码
        /// </summary>
        private void ConfirmCurrencyBuy()
        {
            SimplePasswordInputController passwordInputController = new SimplePasswordInputController();
            passwordInputController.TradeDesc = string.Format(
                CultureInfo.GetCultureInfo("zh-CN"),
                "<html><body style='background-color: #fff;overflow: hidden;'><p style='font-size:15px;text-align:left;'>使用<span style='color:#ff7f00'>{0}</span>存入<span style='color:#000'>微钱宝</span><span style='color:#ff0000'>{1:c2}</span>元</p ></body></html>",
                UiData.TransactionsAccountName,
                FundCurrencyBuyInput.Amount);
            passwordInputController.SetHomeView(HomeView.SimplePasswordInputView);
            passwordInputController.Notify += delegate(ControllerBase sender, ControllerNotifyArgs e)
            {
                if (e.NotifyType == 1)
                {
                    passwordConfirm();
                }
                sender.Close();
            };
            passwordInputController.Start();
        }

        /// <summary>
        /// 提交存入
        /// </summary>
        private void passwordConfirm()
        {
            MultiCommand multiCommand = new MultiCommand();
            ICQuarelioCurrencyPurchaseCommand command1 = fundBiz.GetQuarelioCurrencyPurchaseCommand(this, null, FundCurrencyBuyInput);
            multiCommand.CommandList.Add(command1);
            multiCommand.Receiver = this;
            multiCommand.CallBack = CallBack1;
            BZCommandExecute.getInstance().AsynExecute(multiCommand);
        }

        /// <summary>
        /// 输入金额检查
        /// </summary>
        private bool CheckInput()
        {
            string s = string.Empty;
            
            if (Math.Round(FundCurrencyBuyInput.Amount, 2) < 0.01)
            {
                s += "存入金额不能小于0.01元";
            }
            if (!string.IsNullOrEmpty(s))
            {
                ShowDialog("提示信息", s);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 存入成功的返回方法
        /// </summary>
        /// <param name="command"></param>
        private void CallBack1(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            MultiCommand multiCommand = (MultiCommand)(command);
            foreach (BaseCommand item in multiCommand.CommandList)
            {
                if (item is ICQuarelioCurrencyPurchaseCommand)
                {
                    ICQuarelioCurrencyPurchaseCommand buyCommand = (ICQuarelioCurrencyPurchaseCommand)(item);
                    ICQuarelioCurrencyPurchaseOutput output = buyCommand.Output;
                    HomeView.ShowDialog("提示", output.Msg, "确认", string.Empty, (string accept)=>
                        {
                            if (accept == "确认")
                            {
                                Close();
                            }
                        }
                    );
                    
                }
            }
        }
        /// <summary>
        /// 存入的返回状态
        /// </summary>
        /// <param name="command"></param>
        private void CallBack2(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            MultiCommand multiCommand = (MultiCommand)(command);
            foreach (BaseCommand item in multiCommand.CommandList)
            {
                if (item is ICQuarelioQueryCurrencyTransactionsTimeProcessCommand)
                {
                    ICQuarelioQueryCurrencyTransactionsTimeProcessCommand processCommand = (ICQuarelioQueryCurrencyTransactionsTimeProcessCommand)(item);
                    if (processCommand.Output.Detail.Count != 0)
                    {

                        List<SimpleTradeResultItem> itemList = new List<SimpleTradeResultItem>();
                        itemList.Add(new SimpleTradeResultItem(processCommand.Output.Detail[0].StepFinished, "成功存入" + FundBiz.GetFormattedNumber(FundCurrencyBuyInput.Amount, 2) + "元", processCommand.Output.Detail[0].StepDate + ";" + processCommand.Output.Detail[0].StepTitle));

                        for (int j = 1; j < processCommand.Output.Detail.Count; j++)
                        {
                            itemList.Add(new SimpleTradeResultItem(processCommand.Output.Detail[j].StepFinished, processCommand.Output.Detail[j].StepDate, processCommand.Output.Detail[j].StepTitle));
                        }
                        SimpleTradeResultDataSource dataSource = new SimpleTradeResultDataSource("微钱宝存入", itemList);
                        SimpleTradeResultController stController = SimpleTradeResultController.CreateNewInstance(0, dataSource);
                        // NotifyType 1 closes the result without animation, records the move to
                        // the 微钱宝 page and closes this controller. Any other type closes only the
                        // result page and records the return to the trade page.
                        stController.Notify += delegate(ControllerBase sender, ControllerNotifyArgs e)
                        {
                            if (e.NotifyType == 1)
                            {
                                sender.Close(false);
                                pushTradeTrack(oldView, TRADE_TYPE, VIEW_CURRENCY, string.Empty);
                                oldView = VIEW_CURRENCY;
                                Close();
                            }
                            else
                            {
                                sender.Close();
                                pushTradeTrack(oldView, TRADE_TYPE, VIEW_TRADE, string.Empty);
                                oldView = VIEW_TRADE;
                            }
                        };
                        // The result transition carries the amount as its extra tracking value,
                        // and it is recorded before the result page starts.
                        pushTradeTrack(oldView, TRADE_TYPE, VIEW_RESULT, string.Empty + FundCurrencyBuyInput.Amount);
                        oldView = VIEW_RESULT;
                        stController.Start();
                    }
                }
            }
        }
        /// <summary>
        /// Indexes CellList directly, so rowIndex must lie within the current table.
        /// </summary>
        private CellItem GetCellItemByRowIndex(int rowIndex)
        {
            return UiData.CellList[rowIndex];
        }
        /// <summary>
        /// Acts only on row 0 when it is the selectable Icon row. PrepareUiData makes row 0 an Icon
        /// row only when there is more than one card or any invalid channel; otherwise it is
        /// DisSelectIcon, and taps on it are ignored.
        /// </summary>
        public void UserClickMenu(int index)
        {
            CellItem ceItem = GetCellItemByRowIndex(index);
            if (ceItem == null)
            {
                return;
            }
            if (index == 0 && ceItem.Identity == CellIdentity.Icon)
            {
                List<TipsSelectItem> tips = new List<TipsSelectItem>();

                // With one card, the sheet lists the card and then the unusable channels. When
                // IsNewWay is not "1", a heading goes before the channels and a note after them.
                // Card rows use ItemType 0 and their BankList index as the value; the other rows
                // use the value "0".
                if (UiData.BankList.Count == 1)
                {
                    for (int i = 0; i < UiData.BankList.Count; i++)
                    {
                        TransactionItem transactionItem = UiData.BankList[i];
                        TipsSelectItem itm = new TipsSelectItem();
                        itm.Name = transactionItem.Bank;
                        itm.Value = i + string.Empty;
                        itm.ItemType = 0;
                        tips.Add(itm);
                    }

                    if (GlobalData.Instance.IsNewWay != "1")
                    {
                        TipsSelectItem itmTips2 = new TipsSelectItem();
                        itmTips2.Name = "为了您的资金安全，以下渠道暂不可用：";
                        itmTips2.Value = "0";
                        itmTips2.ItemType = 5;
                        tips.Add(itmTips2);
                    }

                    foreach (NameValue detial in UiData.InvalidBankList)
                    {
                        TipsSelectItem itmTips = new TipsSelectItem();
                        itmTips.Name = detial.Name;
                        itmTips.Value = "0";
                        itmTips.ItemType = 3;
                        tips.Add(itmTips);
                    }
                    if (GlobalData.Instance.IsNewWay != "1")
                    {
                        TipsSelectItem itmTips3 = new TipsSelectItem();
                        itmTips3.Name = "当微钱宝的余额赎回至０的下一个工作日，可以用以上任意渠道存入";
                        itmTips3.Value = "0";
                        itmTips3.ItemType = 2;
                        tips.Add(itmTips3);
                    }
                    
                }
                else if (UiData.BankList.Count > 1)
                {
                    if (GlobalData.Instance.IsNewWay != "1")
                    {
                        TipsSelectItem itmTips0 = new TipsSelectItem();
                        itmTips0.Name = "为了您的资金安全，当您使用了其中一张银行卡存入后，只能通过该银行卡存，取微钱宝余额";
                        itmTips0.Value = "0";
                        itmTips0.ItemType = 4;
                        tips.Add(itmTips0);
                    }

                    for (int i = 0; i < UiData.BankList.Count; i++)
                    {
                        TransactionItem transactionItem = UiData.BankList[i];
                        TipsSelectItem itm = new TipsSelectItem();
                        itm.Name = transactionItem.Bank;
                        itm.Value = i + string.Empty;
                        itm.ItemType = 0;
                        tips.Add(itm);
                    }
                }
                TipsSelectController controller = new TipsSelectController();
                controller.SetHomeView(HomeView.TipsSelectView);
                controller.UiData.CellList = tips;
                controller.title = "微钱宝存入";
                // The sheet is closed first. Type 3 does nothing; type 1 uses SelectRow as the
                // BankList index, returns early if that card is already chosen, and otherwise
                // switches the card and rebuilds the table.
                controller.Notify += delegate(ControllerBase sender, ControllerNotifyArgs e)
               {

                   sender.Close();
                   if (e.NotifyType == 3)
                   {

                   }
                   else if (e.NotifyType == 1)
                   {
                       TipsSelectController controller0 = (TipsSelectController)sender;
                       TransactionItem transactionItem = UiData.BankList[controller0.SelectRow];
                       if (FundCurrencyBuyInput.TransactionsAccount == transactionItem.Account)
                       {
                           return;
                       }
                       FundCurrencyBuyInput.TransactionsAccount = transactionItem.Account;
                       UiData.TransactionsAccountName = transactionItem.Bank;
                       UiData.BankIcon = transactionItem.BankIcon;
                       PrepareUiData();
                   }

               };
                controller.Start();

            }
        }

        /// <summary>
        /// More than one entry gives the count minus two as a string, so 5 entries give "3";
        /// otherwise it gives "0".
        /// </summary>
        private string GetLine(List<NameValue> banklist)
        {
            if (banklist.Count > 1)
            {
                return banklist.Count - 2 + string.Empty;
            }
            return "0";

        }
        /// <summary>
        /// Closes the selector, then parses the selected value as an index into BankList, so the
        /// value must be an integer string within range. It copies that card into the input and
        /// UiData and rebuilds the table.
        /// </summary>
        private void OnSelectBankCallback(SimpleSelectController sender, SimpleSelectDataArgs args)
        {
            sender.Close();
            if (FundCurrencyBuyInput.TransactionsAccount == args.SelectedData.Value)
            {
                return;
            }
            TransactionItem transactionItem = UiData.BankList[int.Parse(args.SelectedData.Value)];
            FundCurrencyBuyInput.TransactionsAccount = transactionItem.Account;
            UiData.TransactionsAccountName = transactionItem.Bank;
            UiData.BankIcon = transactionItem.BankIcon;
            PrepareUiData();
        }

        /// <summary>
        /// 重建表格内容并刷新界面
        /// </summary>
        private void PrepareUiData()
        {
            UiData.CellList.Clear();
            UiData.Firstinit = true;
            UiData.Tips = "为了您的账户安全，暂仅支持单卡存取";
            string divideMoney = string.Empty;
            // InputValue must parse as a double when it is not empty.
            if (UiData.InputValue != string.Empty)
            {
                divideMoney = FundBiz.GetShareCapital(double.Parse(UiData.InputValue));
            }
            UiData.AvailShare = fundBiz.GetFormatMoney(UiData.MaxShareBalance) + "元";
            // With at most one card and no invalid channel there is nothing to pick or show, so
            // the card row is the non-selectable kind.
            if (UiData.BankList.Count <= 1 && UiData.InvalidBankList.Count == 0)
            {
                UiData.CellList.Add(new CellItem(CellType.DisSelectIcon, CellIdentity.DisSelectIcon, UiData.TransactionsAccountName, UiData.BankIcon, string.Empty, true));
            }
            else
            {
                UiData.CellList.Add(new CellItem(CellType.Icon, CellIdentity.Icon, UiData.TransactionsAccountName, UiData.BankIcon, string.Empty, true));
            }

            UiData.CellList.Add(new CellItem(CellType.Blank, CellIdentity.Empty, string.Empty, string.Empty, string.Empty, true));
            // The input row shows the current amount for editing and, as its third text, the
            // balance line from GetAssert.
            UiData.CellList.Add(new CellItem(CellType.ShareInput, CellIdentity.ShareInput, "存入金额", fundBiz.FormatEditDecimal(FundCurrencyBuyInput.Amount), GetAssert(UiData.Assert), true));
            // The last argument is true only for a positive amount.
            UiData.CellList.Add(new CellItem(CellType.ChineseShare, CellIdentity.ChineseShare, "大写金额", FundBiz.ConvertToChineseNum(FundCurrencyBuyInput.Amount), string.Empty, FundCurrencyBuyInput.Amount > 0));
            UiData.CellList.Add(new CellItem(CellType.Treaty, CellIdentity.Treaty, string.Empty, string.Empty, string.Empty, true));
            UiData.CellList.Add(new CellItem(CellType.ConfirmButton, CellIdentity.ConfirmButton, "存入", string.Empty, string.Empty, true));
            // The view is refreshed only after every row has been added.
            HomeView.RefreshUI();
        }
        /// <summary>
        /// Formats the balance to two decimals and wraps it as 当前余额…元.
        /// </summary>
        public string GetAssert(double d)
        {
            string str = FundBiz.GetFormattedNumber(d, 2);
            return "当前余额" + str + "元";

        }
    }

}
