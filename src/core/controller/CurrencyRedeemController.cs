/*
 * Drives a screen that withdraws money from a balance to one of the customer's bank cards, as
 * either a normal or a fast withdrawal. InitData sends three queries in one batch.
 * InitDataCallBack turns the answers into UiData.BankList and picks a default card, and
 * QueryBankCard with BankCallback then fetch per-card details that decide whether extra card-digit
 * rows are needed. UiData is the shared state: card changes, mode changes and RedeemAll all end by
 * calling PrepareUiData, directly or after a card query, and that method rebuilds the fixed list
 * of rows the view draws. Confirming runs CheckInput, an optional SMS code round trip, a password
 * dialog, the redemption command and finally a result page, and each view change is reported
 * through pushTradeTrack with oldView as the previous view.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Globalization;
using System.Timers;

using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.mono.biz.gateway.client;
using System.Text.RegularExpressions;

namespace weldavan.quarelio.fund.core.controller
{
    public class CurrencyRedeemController : BaseChildController<ICurrencyRedeemView>
    {
        /// <summary>
        /// These are the trade type and view names passed to pushTradeTrack. VIEW_CURRENCY is the
        /// entry view the screen returns to on leaving, VIEW_TRADE is this form and VIEW_RESULT is
        /// the result page.
        /// </summary>
        private const string TRADE_TYPE = "Currency_redeem";
        private const string VIEW_TRADE = "view_trade";
        private const string VIEW_RESULT = "view_result";
        private const string VIEW_CURRENCY = "view_currency";
        /// <summary>
        /// Holds the last view reported to pushTradeTrack. Every call passes it as the from-view
        /// and then overwrites it with the new view, so the push must come before the assignment or
        /// the from-view would be lost.
        /// </summary>
        private string oldView;

        private const string TRADE_TREATY_URL = "/app/Redeem0DayProtocol.action";

        /// <summary>
        /// Creates UiData and an empty redemption input up front so PrepareUiData, CheckInput and
        /// the callbacks never meet null objects before the first query returns.
        /// </summary>
        public CurrencyRedeemController()
        {
            UiData = new UIData();
            FundCurrencyRedeemInput = new ICQuarelioCurrencyRedemptionInput();
        }

        public UIData UiData { get; private set;}

        /// <summary>
        /// This code is sent with the main card-list query. InitDataCallBack compares the returned
        /// input's code with the same literal "907" to tell that answer apart from the
        /// fast-withdrawal query, so both places must change together.
        /// </summary>
        protected string TransactionsCode {
            get { return "907"; }
        }

        protected bool IsTransfer {
            get { return false; }
        }

        public override string Title {
            get { return "微钱宝取出"; }
        }

        /// <summary>
        /// Reports the move back to the entry view and drops input focus before the base handler
        /// leaves the screen.
        /// </summary>
        public override void OnTitleLeftButtonClicked(object sender, EventArgs e)
        {
            pushTradeTrack(oldView, TRADE_TYPE, VIEW_CURRENCY, string.Empty);
            oldView = VIEW_CURRENCY;
            HomeView.ClearFocus();
            base.OnTitleLeftButtonClicked (sender, e);
        }

        public override string FuncCode {
            get { return "322"; }
        }

        /// <summary>
        /// Only an OtherParams value is taken, and any other type leaves both fields as they were.
        /// Its assert value becomes UiData.Assert, the upper limit CheckInput enforces, and also
        /// MaxShareBalance, which RedeemAll copies and PrepareUiData shows as the available amount.
        /// </summary>
        public override void setOtherParams(object otherParams)
        {
            if (otherParams is OtherParams) {
                OtherParams otherParamsMsg = (OtherParams) otherParams;
                this.UiData.Assert = otherParamsMsg.assert;
                this.UiData.MaxShareBalance = otherParamsMsg.assert;
            }
        }
        
        public ICQuarelioCurrencyRedemptionInput FundCurrencyRedeemInput { get; set; }
        public ICQueryFundBuyInfoOutput FundBuyInfoOutput { get; set; }
        public ICQueryFundBuyInfoOutput FastFundBuyInfoOutput { get; set; }
        public ICQuarelioQueryCurrencyPayStateOutput quarelioQueryCurrencyPayStateOutput { get; set; }
        public ICQuarelioTransactionsAccountCardQueryOutputDetail QuarelioTransactionsAccountCardQueryOutputDetail { get; set; }

        public TransactionItem SelectedItem { get; set; }

        /// <summary>
        /// Clears all per-visit state. The fresh input matters because
        /// TryToAutoSetTransactionsAccount only picks a default card while TransactionsAccount is
        /// empty.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            oldView = VIEW_CURRENCY;
            UiData.Clear();
            FundCurrencyRedeemInput = new ICQuarelioCurrencyRedemptionInput();
            HomeView.RefreshUI();
        }

        /// <summary>
        /// Records entry into the form view before the base start runs.
        /// </summary>
        public override void Start(bool animated)
        {
            pushTradeTrack(oldView, TRADE_TYPE, VIEW_TRADE, string.Empty);
            oldView = VIEW_TRADE;
            base.Start(animated);
        }

        public override void OnViewAppear(IBaseView view)
        {
            base.OnViewAppear(view);
        }

        /// <summary>
        /// The three answers arrive together in InitDataCallBack, which sorts them by command type
        /// and transaction code rather than by their position in the list.
        /// </summary>
        protected override void InitData()
        {
            MultiCommand cmd = new MultiCommand();
            //[0]：查询微钱宝银行卡列表
            BaseCommand c = fundBiz.GetQueryFundBuyInfoCommand(this, null, GlobalData.Instance.CustomNo, TransactionsCode, string.Empty, "040038", "1");
            cmd.CommandList.Add(c);
            //[1]：查询快速取现银行卡列表
            BaseCommand d = fundBiz.GetQueryFundBuyInfoCommand(this, null, GlobalData.Instance.CustomNo, "908", string.Empty, "040038", "1");
            cmd.CommandList.Add(d);
            //[2]：微钱宝状态查询
            BaseCommand e = fundBiz.GetQuarelioQueryCurrencyPayStateCommand(this, null, GlobalData.Instance.CustomNo);
            cmd.CommandList.Add(e);
            cmd.Receiver = this;
            cmd.CallBack = new CommandCallBack(InitDataCallBack);
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        
        private void InitDataCallBack(BaseCommand command)
        {
            if (!CheckCommand(command)) {
                return;
            }
            // Both card-list answers share one command type, so the input's transaction code
            // separates them. "907" is the main list, and any other code, here the "908" query,
            // becomes the fast-withdrawal list.
            MultiCommand cmd = (MultiCommand) command;
            foreach (BaseCommand c in cmd.CommandList) {
                if (c is ICQueryFundBuyInfoCommand){
                    ICQueryFundBuyInfoCommand cmd_a = (ICQueryFundBuyInfoCommand) c;
                    if (cmd_a.Input.TransactionsCode == "907") {
                        FundBuyInfoOutput = cmd_a.Output;
                    } else {
                        FastFundBuyInfoOutput = cmd_a.Output;
                    }
                } else
                    if (c is ICQuarelioQueryCurrencyPayStateCommand){
                    ICQuarelioQueryCurrencyPayStateCommand cmd_c = (ICQuarelioQueryCurrencyPayStateCommand) c;
                    quarelioQueryCurrencyPayStateOutput = cmd_c.Output;
                }
            }
            
            // With no card in the main list the form cannot be used. Both dialog buttons close the
            // screen, and the confirming button also raises a global event that opens the add-card
            // function.
            if (FundBuyInfoOutput.Detail.Count == 0) {
                HomeView.ShowDialog("提示", "您的银行卡不支持微钱宝，请在银行卡管理中添加新卡", "确定", "取消", delegate(string acpet) {
                    if (acpet == "确定"){
                        Close();
                        GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventId.FUN_ADD_CARD, ClientFunction.MY_BANK_CARD));
                    } else if (acpet == "取消") {
                        Close();
                    }
                });
                return;
            }
            
            // BankList is rebuilt from scratch on each load, so a reload never doubles the
            // entries.
            UiData.BankList.Clear();
            foreach (ICFundTransactionsAccountDetail detail in FundBuyInfoOutput.Detail) {
                TransactionItem t = new TransactionItem();
                t.Account = detail.TransactionsAccount;
                t.Bank = detail.FinancialAccountName;
                // The icon key joins the pay seat number and the bank number with an underscore;
                // for example, seat "P" and bank "B" give "P_B".
                t.BankIcon = detail.PaySeatNo+"_"+detail.BankNo;
                // A card is marked fast-capable when the fast-withdrawal list contains the same
                // detail entry, as judged by that list's Contains.
                if (FastFundBuyInfoOutput.Detail.Contains(detail)) {
                    t.SupportFast = true;
                }
                // A card flagged as needing an SMS code is left out of BankList whenever OpenFlag
                // is anything but "0". That also turns off card choosing in UserClickMenu.
                if (t.NeedSMSCode && quarelioQueryCurrencyPayStateOutput.OpenFlag != "0") {
                    UiData.CanCheckUnMainCard = false;
                } else{
                    UiData.BankList.Add(t);
                }
            }
            // The default card is picked only here, after both BankList and the pay state have
            // been filled.
            TryToAutoSetTransactionsAccount();
        }
        
        /// <summary>
        /// Adds one card query per entry of the main list, each for the given account with mode
        /// "2". Because of the BankCardMap check, BankCallback keeps only the first non-empty
        /// answer per account.
        /// </summary>
        private void QueryBankCard(string account)
        {
            MultiCommand cmd = new MultiCommand();
            foreach (ICFundTransactionsAccountDetail detail in FundBuyInfoOutput.Detail) {
                ICQuarelioTransactionsAccountCardQueryCommand gcmd = fundBiz.GetQuarelioTransactionsAccountCardQueryCommand(this, null, GlobalData.Instance.CustomNo, account, "2");
                cmd.CommandList.Add(gcmd);
            }
            cmd.Receiver = this;
            cmd.CallBack = new CommandCallBack(BankCallback);
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        /// <summary>
        /// Caches each new card detail in BankCardMap so later switches of card or mode can reuse
        /// it without a query. The per-card flags are always stored on SelectedItem, while the
        /// UiData flags that show rows are set only when the current mode label is the
        /// fast-withdrawal one.
        /// </summary>
        private void BankCallback(BaseCommand command)
        {
            if (!CheckCommand(command)) {
                return;
            }
            MultiCommand cmd = (MultiCommand) command;
            foreach (BaseCommand c in cmd.CommandList) {
                if (c is ICQuarelioTransactionsAccountCardQueryCommand) {
                    ICQuarelioTransactionsAccountCardQueryCommand cmd_a = (ICQuarelioTransactionsAccountCardQueryCommand) c;
                    if (cmd_a.Output.Detail.Count == 0) {
                        continue;
                    }
                    ICQuarelioTransactionsAccountCardQueryOutputDetail item = cmd_a.Output.Detail [0];
                    if (!UiData.BankCardMap.ContainsKey(item.TransactionsAccount)) {
                        UiData.BankCardMap.Add(item.TransactionsAccount, item);
                        // Value "1" leads to the refresh row that shows the card's last four
                        // digits. Value "2" leads to a row where the user types the last four
                        // digits, and RelSPDBCardNum keeps the real ones for ConfirmCurrencyRedeem
                        // to compare against.
                        if (item.SupportQueryFromBank == "1") {
                            SelectedItem.NeedLastFour = true;
                            if (UiData.RedeemFlags == "快速取现")
                            {
                                UiData.NeedLastFour = true;
                                SelectedItem.NeedLastFour = true;
                            }
                        }
                        if (item.SupportQueryFromBank == "2")
                        {
                            SelectedItem.NeedSPDBCardNum = true;
                            if (UiData.RedeemFlags == "快速取现")
                            {
                                UiData.NeedSPDBCardNum = true;
                                SelectedItem.NeedSPDBCardNum = true;
                                UiData.RelSPDBCardNum = GetFormatstring(item.BankAccount, true);
                            }
                        }
                        // The form is redrawn only after a new card was cached; answers for
                        // accounts already in the map change nothing.
                        PrepareUiData();
                    }
                }
            }
        }

        /// <summary>
        /// With b true it keeps the last four characters, so "ABCD1234" gives "1234", and s needs
        /// at least four characters. With b false it takes the text after the first '[' and drops
        /// that text's last character, so "Bank[1234]" gives "1234". A null s gives an empty string
        /// in both modes.
        /// </summary>
        public string GetFormatstring(string s, bool b)
        {
            if (s == null) {
                return string.Empty;
            }
            if (b) {
                return s.Remove (0, s.Length - 4);
            } else {
                s = s.Split (new char[]{ '[' }) [1];
                return s.Remove (s.Length - 1, 1);
            }
        }

        /// <summary>
        /// Returns at once when a card is already chosen or BankList is empty. Otherwise it selects
        /// the last item whose account equals the pay state's OpenTransactionsAccount, and with no
        /// match an empty TransactionItem is selected.
        /// </summary>
        private void TryToAutoSetTransactionsAccount()
        {
            if (!string.IsNullOrEmpty(FundCurrencyRedeemInput.TransactionsAccount)) {
                return;
            }
            if (UiData.BankList.Count==0)
            {
                return;
            }
            TransactionItem t = new TransactionItem();
            foreach (TransactionItem item in UiData.BankList) 
            {
                if (item.Account==quarelioQueryCurrencyPayStateOutput.OpenTransactionsAccount)
                {
                    t = item;
                }
            }
            SelectedItem = t;
            FundCurrencyRedeemInput.TransactionsAccount = t.Account;
            UiData.TransactionsAccountName = t.Bank;
            UiData.BankIcon = t.BankIcon;
            // The row flags start off here. They are switched on either below, from the cached
            // detail, or in BankCallback after the query.
            UiData.NeedLastFour = false;
            UiData.NeedSPDBCardNum = false;
            // Fast mode is decided by the open account from the pay state. That is the same
            // account as the selected item whenever a match was found above.
            bool f = IsFastRedeemAccount(quarelioQueryCurrencyPayStateOutput.OpenTransactionsAccount);
            if (f)
            {
                FundCurrencyRedeemInput.FastRedemptionFlag = "1";
                UiData.RedeemFlags = "快速取现";
                UiData.RedeemFlags1 = "实时到账";
            }
            else 
            {
                FundCurrencyRedeemInput.FastRedemptionFlag = "0";
                UiData.RedeemFlags = "普通取现";
                UiData.RedeemFlags1 = "下个工作日到账";
                // Only the normal branch touches CanFastRedeem, so in the fast branch it keeps its
                // earlier value, which is true after the constructor or Clear.
                UiData.CanFastRedeem = false;
            }
            // An uncached card is queried, and the form is drawn later in BankCallback. A cached
            // card sets the row flags from SelectedItem and draws the form now.
            if (!UiData.BankCardMap.ContainsKey(t.Account)) 
            {
                QueryBankCard(t.Account);
            }
            else 
            {
                if (UiData.RedeemFlags == "快速取现" && SelectedItem.NeedLastFour)
                {
                    UiData.NeedLastFour = true;
                }
                else 
                {
                    UiData.NeedLastFour = false;
                }
                if (UiData.RedeemFlags == "快速取现" && SelectedItem.NeedSPDBCardNum)
                {
                    UiData.NeedSPDBCardNum = true;
                }
                else 
                {
                    UiData.NeedSPDBCardNum = false;
                }
                PrepareUiData();
            }
        }

        /// <summary>
        /// Validation runs first, and its message is shown if there is one. When IsNewWay is "0"
        /// the SMS step is skipped. Otherwise a code is requested for the chosen account, amount
        /// and mode, and UserGetCaptchaCallBack decides whether an SMS row is needed. This path
        /// neither checks nor sets the running flag.
        /// </summary>
        public void UserClickConfirmBeforSMD()
        {
            if (string.IsNullOrEmpty(CheckInput())) {
                if (GlobalData.Instance.IsNewWay=="0") {
                    ConfirmCurrencyRedeem();
                } else {
                    fundBiz.AsynQuarelioCurrencyPayValidCodeSend(this, new CommandCallBack(UserGetCaptchaCallBack), GlobalData.Instance.CustomNo, string.Empty, "1", FundCurrencyRedeemInput.TransactionsAccount, FundCurrencyRedeemInput.RedemptionAmount,FundCurrencyRedeemInput.FastRedemptionFlag);
                }
            } else {
                ShowDialog(string.Empty, CheckInput());
            }
        }

        /// <summary>
        /// This is the second press, after the SMS row appeared. The typed code is checked here
        /// only for presence and length, and it is sent with the redemption in passwordConfirm.
        /// </summary>
        public void UserClickConfirmAfterSMD()
        {
            if (string.IsNullOrEmpty(CheckInput())) {
                    ConfirmCurrencyRedeem();
            } else {
                ShowDialog(string.Empty, CheckInput());
            }
        }

        /// <summary>
        /// Continues to the password step only when ValidFlag is "1"; any other value asks the user
        /// to request a new code.
        /// </summary>
        private void QuarelioCurrencyPayValidCodeCheckCallBack(BaseCommand cmd)
        {
            if (!CheckCommand(cmd)) {
                return;
            }
            ICQuarelioCurrencyPayValidCodeCheckCommand command = (ICQuarelioCurrencyPayValidCodeCheckCommand) cmd;
            if (command.Output.ValidFlag != "1") {
                ShowDialog("提示信息", "短信验证失败，请重新获取");
                return;
            }else{
                ConfirmCurrencyRedeem();
            }
        }
        
        /// <summary>
        /// Repeats CheckInput because this method is also reached from callbacks. When typed card
        /// digits are required they must equal RelSPDBCardNum. The account label in the password
        /// prompt then becomes the bank name's first four characters, a tail-number label and the
        /// digits. With NeedLastFour, the full bank name is used with LastFour instead.
        /// </summary>
        private void ConfirmCurrencyRedeem()
        {
            if(!string.IsNullOrEmpty(CheckInput()))
            {
                ShowDialog(string.Empty,CheckInput());
                return;
            }
            if (UiData.NeedSPDBCardNum) 
            {
                if (UiData.SPDBCardNum == UiData.RelSPDBCardNum) 
                {
                    if (string.IsNullOrEmpty(UiData.SPDBCardNum))
                    {
                        UiData.TransactionsAccountName = SelectedItem.Bank;
                    }
                    else 
                    {
                        UiData.TransactionsAccountName = GetFirstFour(SelectedItem.Bank) + "  尾号" + UiData.SPDBCardNum;
                    }
                } else 
                {
                    ShowDialog(string.Empty,"您输入的卡号后四位错误");
                    return;
                }
            }
            if (UiData.NeedLastFour) 
            {
                UiData.TransactionsAccountName = SelectedItem.Bank + "  尾号" + UiData.LastFour;
            }
            // {0:C2} in the zh-CN culture prints the amount as currency with two decimals, so
            // 100.5 becomes ¥100.50. The password controller closes on any answer, and only an OK
            // answer goes on to passwordConfirm.
            SimplePasswordInputController dataActivity = new SimplePasswordInputController();
            dataActivity.TradeDesc = string.Format(CultureInfo.GetCultureInfo("zh-CN"), "<html><body style='background-color: #fff'><p style='font-size:15px;text-align:left;'>取出<span style='color:#000'>微钱宝</span><span style='color:#f00'>{0:C2}</span>元到<span style='color:#ff7f00'>{1}</span></p ></body></html>", FundCurrencyRedeemInput.RedemptionAmount, UiData.TransactionsAccountName);
            dataActivity.SetHomeView(this.HomeView.SimplePasswordInputView);
            dataActivity.Notify += new ControllerNotifyDelegate(delegate(ControllerBase sender, ControllerNotifyArgs e)
            {
                if (e.NotifyType == (int)ControllerNotifyArgs.Type.OK)
                {
                    passwordConfirm();
                }
                sender.Close();
            });
            dataActivity.Start();
        }

        /// <summary>
        /// Returns the first four characters, so a non-empty s must have at least four.
        /// </summary>
        private string GetFirstFour(string s)
        {
            if (string.IsNullOrEmpty (s)) {
                return string.Empty;
            }
            return s.Substring (0, 4);
        }

        /// <summary>
        /// CheckSendMsgFlag is "1" only when IsNewWay is exactly "1" and "0" for any other value.
        /// The typed SMS code is sent in Verifycode either way and may be empty.
        /// </summary>
        private void passwordConfirm()
        {
            MultiCommand cmd = new MultiCommand();
            if (GlobalData.Instance.IsNewWay.Equals("1")) {
                FundCurrencyRedeemInput.CheckSendMsgFlag = "1";
            }else{
                FundCurrencyRedeemInput.CheckSendMsgFlag = "0";
            }
            FundCurrencyRedeemInput.Verifycode = UiData.SMSCode;
            ICQuarelioCurrencyRedemptionCommand c = fundBiz.GetQuarelioCurrencyRedemptionCommand(this, null, FundCurrencyRedeemInput);
            cmd.CommandList.Add(c);
            cmd.Receiver = this;
            cmd.CallBack = new CommandCallBack(CallBack1);
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        /// <summary>
        /// With a zero balance the user can only acknowledge, and the screen closes. Otherwise the
        /// amount is set to the full MaxShareBalance. The form is redrawn in both cases.
        /// </summary>
        public void RedeemAll()
        {
            if (UiData.MaxShareBalance == 0) {
                HomeView.ShowDialog("提示", "无可用份额", "确定", null, delegate(string obj) {
                    Close();
                });
            } else {
                (FundCurrencyRedeemInput).RedemptionAmount = UiData.MaxShareBalance;
            }
            PrepareUiData();
        }

        /// <summary>
        /// Returns the first failing rule's message in a fixed order (SMS code, typed card digits,
        /// then amount), or an empty string when all pass. The amount must lie between 0.01 and
        /// UiData.Assert inclusive; with Assert 50, both 0.005 and 50.01 fail and 50 passes.
        /// Callers test the result for empty and call it again to get the message.
        /// </summary>
        private string CheckInput()
        {
            String resultDesc = string.Empty;
            if (UiData.NeedSMSCode && (string.IsNullOrEmpty(UiData.SMSCode))) {
                return "请输入短信验证码";
            }
            if (UiData.NeedSMSCode && (UiData.SMSCode.Length<6))
            {
                return "短信验证码不能小于6位";
            }
            if (UiData.NeedSPDBCardNum && (string.IsNullOrEmpty(UiData.SPDBCardNum)))
            {
                return "请输入浦发银行卡尾号后四位";
            }
            if (UiData.NeedSPDBCardNum && (UiData.SPDBCardNum.Length<4))
            {
                return "银行卡尾号不能小于4位";
            }
            if (FundCurrencyRedeemInput.RedemptionAmount<0.01) 
            {
                return "取出金额不能小于0.01元";
            }
            if (FundCurrencyRedeemInput.RedemptionAmount>UiData.Assert)
            {
                return "取现金额不能大于上限";
            }
            return resultDesc;
        }

        /// <summary>
        /// A result code other than "0000" shows the server message and stops, leaving the form
        /// open. On success a result page is shown whose text depends on FastRedemptionFlag, and
        /// the two branches differ only in that text.
        /// </summary>
        private void CallBack1(BaseCommand command)
        {
            if (!CheckCommand(command)) {
                return;
            }
            MultiCommand cmd = (MultiCommand) command;
            foreach (BaseCommand c in cmd.CommandList) {
                if (c is ICQuarelioCurrencyRedemptionCommand) {
                    ICQuarelioCurrencyRedemptionCommand cmd_a = (ICQuarelioCurrencyRedemptionCommand) c;
                    if (cmd_a.Output.Code != "0000") {
                        HomeView.ShowDialog("提示", cmd_a.Output.Msg, "确认", string.Empty, delegate(string obj) {
                        });
                        return;
                    }
                    if (FundCurrencyRedeemInput.FastRedemptionFlag == "0") {
                        List<SimpleTradeResultItem> tradeResultItems = new List<SimpleTradeResultItem>();
                        SimpleTradeResultDataSource dataSource = new SimpleTradeResultDataSource("微钱宝取出", tradeResultItems);
                        SimpleTradeResultController dataActivity = SimpleTradeResultController.CreateNewInstance(0, dataSource);
                        dataActivity.ResultHtml = string.Format(CultureInfo.GetCultureInfo("zh-CN"), "<html><head></head><body style='background-color: #fff;padding:0px;margin:0px;'><p style='font-size:15px;text-align:left;'>普通取现<span style='color:#f00'>{0:C2}</span>元已成功，资金到账情况请稍后查询<span style='color:#ff7f00'>{1}</span><span style='color:#000'>卡，下个工作日到账。</span></p ></body></html>", FundCurrencyRedeemInput.RedemptionAmount, UiData.TransactionsAccountName);
                        // OK closes the result page without animation and then this screen,
                        // tracking back to the entry view. Any other answer closes only the result
                        // page and returns to the form view.
                        dataActivity.Notify += new ControllerNotifyDelegate(delegate(ControllerBase sender, ControllerNotifyArgs e)
                        {
                            if (e.NotifyType == (int)ControllerNotifyArgs.Type.OK)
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
                        });
                        // The amount is passed as text with the result-view event, and tracking is
                        // pushed before the page starts.
                        pushTradeTrack(oldView, TRADE_TYPE, VIEW_RESULT, FundCurrencyRedeemInput.RedemptionAmount + string.Empty);
                        oldView = VIEW_RESULT;
                        dataActivity.Start();
                    } else {
                        List<SimpleTradeResultItem> tradeResultItems = new List<SimpleTradeResultItem>();
                        SimpleTradeResultDataSource dataSource = new SimpleTradeResultDataSource("微钱宝取出", tradeResultItems);
                        SimpleTradeResultController dataActivity = SimpleTradeResultController.CreateNewInstance(0, dataSource);
                        dataActivity.ResultHtml = string.Format(CultureInfo.GetCultureInfo("zh-CN"), "<html><head></head><body style='background-color: #fff;padding:0px;margin:0px;'><p style='font-size:15px;text-align:left;'>快速取现<span style='color:#f00'>{0:C2}</span>元已成功，资金到账情况请稍后查询<span style='color:#ff7f00'>{1}</span><span style='color:#000'>卡，预计1分钟内到账。</span></p ></body></html>", FundCurrencyRedeemInput.RedemptionAmount, UiData.TransactionsAccountName);
                        dataActivity.Notify += new ControllerNotifyDelegate(delegate(ControllerBase sender, ControllerNotifyArgs e)
                        {
                            if (e.NotifyType == (int)ControllerNotifyArgs.Type.OK)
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
                        });
                        pushTradeTrack(oldView, TRADE_TYPE, VIEW_RESULT, FundCurrencyRedeemInput.RedemptionAmount + string.Empty);
                        oldView = VIEW_RESULT;
                        dataActivity.Start();
                    }
                }
            }
        }

        /// <summary>
        /// rowIndex must be within CellList, and it follows the fixed row order built by
        /// PrepareUiData.
        /// </summary>
        private CellItem GetCellItemByRowIndex(int rowIndex)
        {
            return UiData.CellList[rowIndex];
        }

        /// <summary>
        /// Row 0 is the card row and row 1 the mode row, as laid out in PrepareUiData, so
        /// reordering those cells changes what a tap does. Card choice is offered only while
        /// CanCheckUnMainCard holds, and mode choice only while CanFastRedeem holds.
        /// </summary>
        public void UserClickMenu(int index)
        {
            CellItem item = GetCellItemByRowIndex(index);
            if (item == null) {
                return;
            }
            if (index == 0) 
            {
                if (UiData.CanCheckUnMainCard) {
                    //选择到账卡号
                    IList<NameValue> values = new List<NameValue>();
                    for (int i = 0; i<UiData.BankList.Count; i++) {
                        TransactionItem t = UiData.BankList [i];
                        // Each option's value is its BankList index as text, which
                        // OnSelectBankCallback parses back. BankList therefore has to stay
                        // unchanged while the picker is open.
                        values.Add(new NameValue(t.Bank,i+""));
                    }
                    SimpleSelectDataSourceNameValueListImpl dataSource = new SimpleSelectDataSourceNameValueListImpl("微钱宝取出", 0, values);
                    SimpleSelectController dataActivity = SimpleSelectController.CreateNewInstance(0, dataSource);
                    dataActivity.SelectDataDelegate = new SimpleSelectDataDelegate(OnSelectBankCallback);
                    dataActivity.Start();
                } else {
                    ShowDialog (string.Empty, "为了您的账户安全，若您希望取出时可自由选择到账银行卡，请先登录鸿远官网开通\"微钱宝：电子支付\"功能");
                }

            }
            if (index == 1) 
            {
                //选择取现方式
                if (UiData.CanFastRedeem) 
                {
                    IList<NameValue> VALUES = new List<NameValue>();
                    // Option values "0" and "1" are stored directly as FastRedemptionFlag. The
                    // option names become RedeemFlags, which other methods compare with the fast
                    // label literal.
                    VALUES.Add(new NameValue("普通取现","0"));
                    VALUES.Add(new NameValue("快速取现","1"));
                    SimpleSelectDataSourceNameValueListImpl dataSource1 = new SimpleSelectDataSourceNameValueListImpl("取现方式", 0, VALUES);
                    SimpleSelectController dataActivity1 = SimpleSelectController.CreateNewInstance(0, dataSource1);
                    dataActivity1.SelectDataDelegate = new SimpleSelectDataDelegate(OnSelectMethodCallback);
                    dataActivity1.Start();
                }
                else 
                {
                    ShowDialog (string.Empty, "您选择的银行卡不支持快速取现，请选择其他银行卡");
                }
            }
        }
        
        /// <summary>
        /// running blocks a second request until the countdown reaches zero or the request fails.
        /// </summary>
        public void SendDynamicPasswd()
        {
            if(!running)
            {
                fundBiz.AsynQuarelioCurrencyPayValidCodeSend(this, new CommandCallBack(UserGetCaptchaCallBack), GlobalData.Instance.CustomNo, string.Empty, "1", FundCurrencyRedeemInput.TransactionsAccount, FundCurrencyRedeemInput.RedemptionAmount, FundCurrencyRedeemInput.FastRedemptionFlag);
                running=true;
            }
        }

        /// <summary>
        /// On failure running is cleared so the user can ask again. If the answer says a code is
        /// needed, the SMS row is drawn and the countdown starts from RestTime. If not, the flow
        /// goes straight to ConfirmCurrencyRedeem.
        /// </summary>
        private void UserGetCaptchaCallBack(BaseCommand cmd)
        {
            if (!CheckCommand(cmd)) {
                running=false;
                return;
            }
            ICQuarelioCurrencyPayValidCodeSendCommand command = cmd as ICQuarelioCurrencyPayValidCodeSendCommand;
            ICQuarelioCurrencyPayValidCodeSendOutput output = command.Output;
            UiData.NeedSMSCode = ("1".Equals(output.NeedCheckSendMsgFlag));
            HomeView.ClearConfirmAction ();
            UiData.TimeLeft = output.RestTime;
            if (UiData.NeedSMSCode) {
                PrepareUiData ();
                StartToStoreTime ();
            } else {
                ConfirmCurrencyRedeem ();
            }
        }

        /// <summary>
        /// The timer is created once and reused, so later calls only reset the counter i and
        /// restart it. Each one-second tick lowers i and shows it. With RestTime 60 it shows 59
        /// first and reaches 0 after 60 ticks; the timer then stops, running clears and the button
        /// text returns to the send label.
        /// </summary>
        private void StartToStoreTime()
        {
            i = UiData.TimeLeft;
            if (timer == null) {
                timer = new System.Timers.Timer (1000);
                timer.Elapsed += new System.Timers.ElapsedEventHandler (delegate(object sender, System.Timers.ElapsedEventArgs e) {
                    i--;
                    HomeView.ShowWaitTime (i + "秒");
                    if (i == 0) {
                        running = false;
                        timer.Stop ();
                        HomeView.ShowWaitTime ("发送短信");
                    }
                });
            }
            timer.Start ();
        }

        /// <summary>
        /// Opens the fast redemption rules page in the document viewer.
        /// </summary>
        public void GoToShowTradeTreatyURL()
        {
            DocumentFileController dataActivity = new DocumentFileController();
            dataActivity.SetHomeView(HomeView.DocumentFileView);
            dataActivity.Start("https://fundapp.example/mobile/app/Redeem0DayProtocol.action", "快速赎回规则");
        }

        /// <summary>
        /// Asks for the selected account's card details with mode "1"; the answer only updates
        /// LastFour.
        /// </summary>
        public void UserRefreshNum()
        {
            fundBiz.AsynQuarelioTransactionsAccountCardQuery (this, new CommandCallBack (UserRefreshNumCallBack), GlobalData.Instance.CustomNo, SelectedItem.Account, "1");
        }

        /// <summary>
        /// Only details for the selected account are used, and the last such detail wins. LastFour
        /// gets the last four characters of its bank account.
        /// </summary>
        public void UserRefreshNumCallBack(BaseCommand cmd)
        {
            if (!CheckCommand(cmd)) {
                return;
            }
            ICQuarelioTransactionsAccountCardQueryCommand command = (ICQuarelioTransactionsAccountCardQueryCommand)cmd;
            foreach (ICQuarelioTransactionsAccountCardQueryOutputDetail detail in command.Output.Detail)
            {
                if (detail.TransactionsAccount == SelectedItem.Account) 
                {
                    QuarelioTransactionsAccountCardQueryOutputDetail = detail;
                    UiData.LastFour = GetFormatstring (detail.BankAccount,true);
                }
            }
            HomeView.RefreshCard ();
        }

        // 该交易账户是否支持快速取现
        private bool IsFastRedeemAccount(string transactionsAccount)
        {
            // A linear search of the fast list by account string.
            foreach (ICFundTransactionsAccountDetail fd in FastFundBuyInfoOutput.Detail)
            {
                if (fd.TransactionsAccount == transactionsAccount)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Clears the typed SMS code and card digits because they belonged to the previous card.
        /// LastFour is taken from the bracketed part of the bank name until a refresh replaces it.
        /// A card without fast support forces normal mode, while a fast-capable card keeps
        /// whichever mode was already set.
        /// </summary>
        private void OnSelectBankCallback(SimpleSelectController sender, SimpleSelectDataArgs args)
        {
            sender.Close();
            UiData.SelectBankIndex = int.Parse(args.SelectedData.Value);
            TransactionItem t = UiData.BankList [UiData.SelectBankIndex];
            SelectedItem = t;
            FundCurrencyRedeemInput.TransactionsAccount = t.Account;
            UiData.TransactionsAccountName = t.Bank;
            UiData.BankIcon = t.BankIcon;
            UiData.SMSCode = string.Empty;
            UiData.LastFour = GetFormatstring(t.Bank,false);
            UiData.SPDBCardNum = string.Empty;
            bool f = IsFastRedeemAccount(t.Account);
            UiData.CanFastRedeem = f;
            if (!f)
            {
                FundCurrencyRedeemInput.FastRedemptionFlag = "0";
                UiData.RedeemFlags = "普通取现";
                UiData.RedeemFlags1 = "下个工作日到账";
            }
            UiData.NeedLastFour = false;
            UiData.NeedSPDBCardNum = false;
            // Follows the same cache rule as TryToAutoSetTransactionsAccount: either query and
            // draw later, or set the row flags from SelectedItem and draw now.
            if (!UiData.BankCardMap.ContainsKey (t.Account)) 
            {
                QueryBankCard(t.Account);
            }
            else
            {
                if (UiData.RedeemFlags == "快速取现" && SelectedItem.NeedLastFour) {
                    UiData.NeedLastFour = true;
                } else {
                    UiData.NeedLastFour = false;
                }
                if (UiData.RedeemFlags == "快速取现" && SelectedItem.NeedSPDBCardNum)
                {
                    UiData.NeedSPDBCardNum = true;
                }
                else 
                {
                    UiData.NeedSPDBCardNum = false;
                }
                PrepareUiData();
            }
        }

        /// <summary>
        /// Choosing the mode already in effect only closes the picker. Otherwise the typed card
        /// digits are cleared, and both digit rows follow the new mode and the flags stored on
        /// SelectedItem.
        /// </summary>
        private void OnSelectMethodCallback(SimpleSelectController sender, SimpleSelectDataArgs args)
        {
            sender.Close();
            if (FundCurrencyRedeemInput.FastRedemptionFlag == args.SelectedData.Value) {
                return;
            }
            SelectedData item = args.SelectedData;
            FundCurrencyRedeemInput.FastRedemptionFlag = item.Value;
            UiData.RedeemFlags = item.Name;
            if (item.Value == "0")
            {
                UiData.RedeemFlags1 = "下个工作日到账";
            }
            else
            {
                UiData.RedeemFlags1 = "实时到账";
            }
            UiData.SPDBCardNum = string.Empty;
            if (UiData.RedeemFlags == "快速取现" && SelectedItem.NeedLastFour) 
            {
                UiData.NeedLastFour = true;
            } 
            else 
            {
                UiData.NeedLastFour = false;
            }
            if (UiData.RedeemFlags == "快速取现" && SelectedItem.NeedSPDBCardNum)
            {
                UiData.NeedSPDBCardNum = true;
            }
            else 
            {
                UiData.NeedSPDBCardNum = false;
            }
            PrepareUiData();
        }

        /// <summary>
        /// Rebuilds the ten rows in the same fixed order every time, and UserClickMenu relies on
        /// rows 0 and 1 staying first. The Need flags decide whether the SMS, refresh and
        /// card-digit rows are visible.
        /// </summary>
        public void PrepareUiData()
        {
            UiData.CellList.Clear();
            UiData.AvailShare = fundBiz.GetFormatMoney(UiData.MaxShareBalance) + "元";
            UiData.CellList.Add(new CellItem(CellType.Icon, CellIdentity.Icon, UiData.TransactionsAccountName, UiData.BankIcon, string.Empty, true));
            UiData.CellList.Add(new CellItem(CellType.FundSelect,CellIdentity.FundSelect,UiData.RedeemFlags, UiData.RedeemFlags1,string.Empty,true));
            UiData.CellList.Add(new CellItem(CellType.ShareShow,CellIdentity.ShareShow, "本次本卡最大可取", UiData.AvailShare, string.Empty, false));
            UiData.CellList.Add(new CellItem(CellType.Blank,CellIdentity.Empty,string.Empty,string.Empty,string.Empty,true));
            UiData.CellList.Add(new CellItem(CellType.SMSCode, CellIdentity.SMSCode, UiData.SMSCode, "请输入短信验证码", "发送短信", UiData.NeedSMSCode));
            UiData.CellList.Add(new CellItem(CellType.RefreshCardNum , CellIdentity.RefreshCardNum, UiData.LastFour, "刷新", string.Empty, UiData.NeedLastFour));
            UiData.CellList.Add(new CellItem(CellType.InputSPDBCardNum, CellIdentity.InputSPDBCardNum, UiData.SPDBCardNum, "请输入浦发银行卡尾号后4位", string.Empty, UiData.NeedSPDBCardNum));
            UiData.CellList.Add(new CellItem(CellType.ShareInput,CellIdentity.ShareInput,"全部取出",FundBiz.GetFormattedNumber(FundCurrencyRedeemInput.RedemptionAmount,2),GetAssert(UiData.Assert), true));
            // ChineseShareExpanded reads from CellList, which holds no ChineseShare cell yet at
            // this point. It yields false, so the row shows only when the amount is above zero.
            UiData.CellList.Add(new CellItem(CellType.ChineseShare,CellIdentity.ChineseShare,"大写金额",FundBiz.ConvertToChineseNum(FundCurrencyRedeemInput.RedemptionAmount),string.Empty,FundCurrencyRedeemInput.RedemptionAmount > 0 || UiData.ChineseShareExpanded));
            UiData.CellList.Add(new CellItem(CellType.ConfirmButton, CellIdentity.ConfirmButton, "取出", string.Empty , string.Empty, true));
            HomeView.RefreshUI();
        }

        /// <summary>
        /// Wraps the two-decimal formatted value in the balance label text.
        /// </summary>
        public string GetAssert(double d)
        {
            string remaining = FundBiz.GetFormattedNumber(d,2);
            return "当前余额"+remaining+"元";
        }

        /// <summary>
        /// Accepts digits with at most one dot and at most two digits after it. For example,
        /// "12.34" and ".5" pass while "12.345" fails, and an empty string also matches.
        /// </summary>
        public bool CheckRegex(string input)
        {
            string uiInputRegex = "^([0-9]*)([.]{0,1})([0-9]{0,2})$";
            return Regex.IsMatch(input, uiInputRegex);
        }

        /// <summary>
        /// Accepts up to six digits, including none.
        /// </summary>
        public bool CheckSMSNum(string input)
        {
            string uiInputRegex = "^([0-9]{0,6})$";
            return Regex.IsMatch(input, uiInputRegex);
        }

        /// <summary>
        /// Accepts up to four digits, including none.
        /// </summary>
        public bool CheckSPDBNum(string input)
        {
            string uiInputRegex = "^([0-9]{0,4})$";
            return Regex.IsMatch(input, uiInputRegex);
        }

        /// <summary>
        /// Carries the amount handed in through setOtherParams.
        /// </summary>
        public class OtherParams 
        {
            public double assert{ get; set;}
        }

        /// <summary>
        /// Holds the screen state shared by the controller and the view; PrepareUiData reads the
        /// row list, flags and labels kept here.
        /// </summary>
        public class UIData 
        {
            public UIData()
            {
                CellList = new List<CellItem>();
                CurrencyRedeemToList = new List<NameValue>();
                BankList = new List<TransactionItem>();
                FundCodeList = new List<string>();
                MaxShareBalance = 0;
                InputValue = string.Empty;
                SMSCode = string.Empty;
                LastFour = string.Empty;
                CanFastRedeem = true;
                CanCheckUnMainCard = true;
                BankCardMap = new Dictionary<string, ICQuarelioTransactionsAccountCardQueryOutputDetail>();
            }
            /// <summary>
            /// Clear leaves Assert, TimeLeft, RelSPDBCardNum, SelectBankIndex and Isselect as they
            /// were. The two expansion setters run after CellList is emptied, so they find no cell
            /// and change nothing.
            /// </summary>
            public void Clear()
            {
                CellList.Clear();
                CurrencyRedeemToList.Clear();
                BankList.Clear();
                FundCodeList.Clear();
                MaxShareBalance = 0;
                AvailShareExpanded = default(bool);
                ChineseShareExpanded = default(bool);
                InputValue = string.Empty;
                TransactionsAccountName = string.Empty;
                TransactionsToAccountName = string.Empty;
                BankIcon = string.Empty;
                CanFastRedeem = true;
                CanCheckUnMainCard = true;
                NeedSMSCode = false;
                NeedLastFour = false;
                NeedSPDBCardNum = false;
                SMSCode = string.Empty;
                LastFour = string.Empty;
                SPDBCardNum = string.Empty;
                RedeemFlags = string.Empty;
                RedeemFlags1 = string.Empty;
                BankCardMap.Clear();
            }
            /// <summary>
            /// Caches card details by transactions account; QueryBankCard is skipped for accounts
            /// already present.
            /// </summary>
            public Dictionary<string, ICQuarelioTransactionsAccountCardQueryOutputDetail> BankCardMap { get; set; }
            /// <summary>
            /// TimeLeft is the countdown start taken from the SMS answer.
            /// </summary>
            public int TimeLeft { get; set; }
            public double Assert { get; set; }
            public string TransactionsAccountName { get; set; }
            public string BankIcon { get; set;}
            public string SMSCode { get; set; }
            public string LastFour { get; set; }
            public string SPDBCardNum { get; set; }
            /// <summary>
            /// RelSPDBCardNum holds the real last four digits, taken from BankAccount in
            /// BankCallback.
            /// </summary>
            public string RelSPDBCardNum { get; set; }

            /// <summary>
            /// The Need flags decide which input rows PrepareUiData shows and which CheckInput
            /// rules apply.
            /// </summary>
            public bool NeedSMSCode { get; set; }
            public bool NeedLastFour { get; set; }
            public bool NeedSPDBCardNum { get; set; }
            /// <summary>
            /// RedeemFlags holds the mode label, which is also compared as the mode itself.
            /// RedeemFlags1 holds the matching arrival text.
            /// </summary>
            public string RedeemFlags { get; set; }
            public string RedeemFlags1 { get; set; }
            public bool CanFastRedeem{ get; set; }
            public bool CanCheckUnMainCard { get; set; }

            public string TransactionsToAccountName { get; set; }

            public string AvailShare { get; set; }
            public List<CellItem> CellList { get; private set; }
            /// <summary>
            /// Backed by the IsShow of the matching row rather than a field. With no such row,
            /// reading gives false and setting does nothing.
            /// </summary>
            public bool AvailShareExpanded
            {
                get {
                    CellItem cellItem = FindItem(CellIdentity.ShareShow);
                    return cellItem != null ? cellItem.IsShow : default(bool);
                }
                set {
                    CellItem cellItem = FindItem(CellIdentity.ShareShow);
                    if (cellItem != null)
                        cellItem.IsShow = value;
                }
            }
            public bool ChineseShareExpanded
            {

                get {
                    CellItem cellItem = FindItem(CellIdentity.ChineseShare);
                    return cellItem != null ? cellItem.IsShow : default(bool);
                }
                set {
                    CellItem cellItem = FindItem(CellIdentity.ChineseShare);
                    if (cellItem != null)
                        cellItem.IsShow = value;
                }
            }

            public double MaxShareBalance { get; set; }

            //基金详情
            public bool Isselect { get; set; }
            public string CurrencyAccount { get; set;}
            public virtual IList<ICFundTransactionsAccountDetail> TransactionsAccountDetail { get; set; }

            public ICQueryFundShareListOutputDetail FundDetail { get; set;}
            public ICQueryFundBuyInfoOutput buyInfoOutput { get; set; }
            public List<NameValue> CurrencyRedeemToList { get; set; }
            public List<string> FundCodeList { get; set; }

            public List<TransactionItem> BankList { get; set; }

            public int SelectBankIndex { get; set; }

            public string InputValue{ get; set; }
            /// <summary>
            /// Returns the first row with the given identity, or null.
            /// </summary>
            private CellItem FindItem(CellIdentity identity)
            {
                foreach (CellItem item in CellList){
                    if (item.Identity == identity) {
                        return item;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// timer, running and i belong to the SMS countdown: the timer is made on first use,
        /// running gates SendDynamicPasswd, and i is the number of seconds left.
        /// </summary>
        private System.Timers.Timer timer;
        public  bool running=false;
        private int i=0;
    }
}
