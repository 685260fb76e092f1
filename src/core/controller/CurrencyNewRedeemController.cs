/*
 * Runs a screen for redeeming a cash fund balance to a chosen bank account. InitData queries
 * account assets, and its callback either sends the user to card management or fills
 * CurrencyRedemptionInput from the first asset entry; PrepareUiData then rebuilds the cell rows.
 * Confirming is a two-pass flow: the first press sends a card query and an SMS-code request, and
 * BankCallback decides whether the user must enter an SMS code or the card's last four digits. A
 * later press opens password entry, and passwordConfirm sends the redemption. Changing the amount,
 * method or account clears NeedSMSCode, NeedLastFour and IsCheckPayseat, so the next confirm runs
 * the check again.
 */
namespace weldavan.quarelio.fund.core.controller
{
    #region using...

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text.RegularExpressions;

    using System.Timers;
    using weldavan.quarelio.fund.core.biz.gateway.client;
    using weldavan.quarelio.fund.core.biz.gateway.client.command;
    using weldavan.quarelio.fund.core.entity;
    using weldavan.quarelio.fund.core.entity.gateway.def;
    using weldavan.quarelio.fund.mono.biz.gateway.client;

    #endregion

    public class CurrencyNewRedeemController : BaseChildController<ICurrencyNewRedeemView>
    {
        /// <summary>
        /// One bank picker entry; Icon uses the same PaySeatNo_BankNo key that InitOutPut builds
        /// for the selected account's logo, and Account is the trade account used to find that
        /// account's available balance.
        /// </summary>
        public class BankSelectItem
        {
            public BankSelectItem(string icon, string account, string accountName)
            {
                this.Icon = icon;
                this.Account = account;
                this.AccountName = accountName;
            }

            public string Icon { get; set; }

            public string Account { get; set; }

            public string AccountName { get; set; }
        }

        /// <summary>
        /// Holds the rows the view renders; PrepareUiData empties and refills both lists on every
        /// rebuild.
        /// </summary>
        public class UIData
        {
            public UIData()
            {
                this.ContentList = new List<CellItem>();
                this.BankList = new List<BankSelectItem>();
            }

            public List<CellItem> ContentList { get; set; }

            public List<BankSelectItem> BankList { get; set; }

            public void Clear()
            {
                this.ContentList.Clear();
                this.BankList.Clear();
            }
        }


        /// <summary>
        /// Created on demand by StartToStoreTime and set back to null when the countdown reaches
        /// zero, so the next countdown builds a fresh timer.
        /// </summary>
        Timer timer;

        /// <summary>
        /// Set true by SendDynamicPasswd once a resend is dispatched and false when the countdown
        /// ends, which blocks repeated resends in between.
        /// </summary>
        public bool running;

        public CurrencyNewRedeemController()
        {
            this.UiData = new UIData();
            this.CurrencyRedemptionInput = new ICQuarelioCurrencyRedemptionInput();
        }
        public override string FuncCode
        {
            get
            {
                return "412";
            }
        }

        public override string Title
        {
            get { return "取出"; }
        }

        /// <summary>
        /// Set by InitDataCallBack; its Detail list feeds the bank picker, InitOutPut's defaults
        /// and the per-account MaxAsset lookup.
        /// </summary>
        public ICQuarelioCurrencyQueryAccountAssetsOutput AccountAssetsOutput { get; set; }

        public UIData UiData { get; set; }

        public ICQuarelioCurrencyRedemptionInput CurrencyRedemptionInput { get; set; }

        public string TransactionsAccountName { get; set; }

        public string TransactionsAccountLogo { get; set; }

        /// <summary>
        /// Text for the method row: the left label is the redemption method name and the right
        /// label is the arrival timing.
        /// </summary>
        public string LeftRedeemFlags { get; set; }

        public string RightRedeemFlags { get; set; }

        /// <summary>
        /// Taken from the SMS-send response; when true, PrepareUiData adds the SMS row and
        /// CheckInput demands a 6-character code.
        /// </summary>
        public bool NeedSMSCode { get; set; }

        /// <summary>
        /// True only after the card query reports SupportQueryFromBank "2"; it adds the last-four
        /// row and the match check in CheckInput.
        /// </summary>
        public bool NeedLastFour { get; set; }

        public double CurrencyAsset { get; set; }

        /// <summary>
        /// Available amount of the selected account, the upper bound in CheckInput and the value
        /// RedeemAll fills in; CurrencyAsset is only displayed as the total.
        /// </summary>
        public double MaxAsset { get; set; }

        /// <summary>
        /// Records whether the pre-confirm check has already been sent for the current inputs;
        /// ConfirmReddem uses it to choose between sending the check and opening password entry.
        /// </summary>
        public bool IsCheckPayseat { get; set; }

        public string SMSCode { get; set; }

        public string LastFour { get; set; }

        /// <summary>
        /// Seconds remaining before another SMS can be sent, seeded from the response's RestTime
        /// and decremented by the timer.
        /// </summary>
        public int TimeLeft { get; set; }

        /// <summary>
        /// Last four characters of the card number from the card query, compared against what the
        /// user typed.
        /// </summary>
        public string RealLastFour { get; set; }

        /// <summary>
        /// Sends the asset query for the current customer as a batch; InitDataCallBack handles the
        /// result.
        /// </summary>
        protected override void InitData()
        {
            var multiCommand = new MultiCommand();

            var accountQueryCommand = fundBiz.GetQuarelioCurrencyQueryAccountAssetsCommand(this, null,
                                                                           GlobalData.Instance.CustomNo,
                                                                           string.Empty, "1");
            multiCommand.CommandList.Add(accountQueryCommand);
            multiCommand.Receiver = this;
            multiCommand.CallBack = InitDataCallBack;
            BZCommandExecute.getInstance().AsynExecute(multiCommand);
        }

        void InitDataCallBack(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            var multiCommand = (MultiCommand)command;
            foreach (var c in multiCommand.CommandList)
            {
                if (c is ICQuarelioCurrencyQueryAccountAssetsCommand)
                {
                    ICQuarelioCurrencyQueryAccountAssetsCommand accountQueryCommand = c as ICQuarelioCurrencyQueryAccountAssetsCommand;
                    this.AccountAssetsOutput = accountQueryCommand.Output;
                }
            }
            // An empty asset list means there is no account to redeem to, so the dialog either
            // closes the screen or opens card management instead of filling defaults.
            if (this.AccountAssetsOutput.Detail.Count == 0)
            {
                HomeView.ShowDialog("提示", "您的银行卡不支持微钱宝，请在银行卡管理中添加新卡", "确定", "取消", (String acpet) =>
                {
                    if (acpet == "确定")
                    {
                        this.Close();
                        this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION, ClientFunction.MY_BANK_CARD));
                    }
                    else if (acpet == "取消")
                    {
                        this.Close();
                    }
                });
            }
            else
            {
                this.InitOutPut();
            }
        }

        /// <summary>
        /// Defaults the form to the first asset entry, fast redemption ("1") and a zero amount; the
        /// zero amount leaves the input row blank until the user types.
        /// </summary>
        private void InitOutPut()
        {
            this.CurrencyRedemptionInput.FastRedemptionFlag = "1";
            this.CurrencyRedemptionInput.RedemptionAmount = 0.0;
            this.CurrencyRedemptionInput.TransactionsAccount = this.AccountAssetsOutput.Detail[0].Tradeaccount;
            this.TransactionsAccountName = this.AccountAssetsOutput.Detail[0].TransactionsName;//发行机构的交易账号名称 
            this.TransactionsAccountLogo = this.AccountAssetsOutput.Detail[0].PaySeatNo + "_" + this.AccountAssetsOutput.Detail[0].BankNo;//交款方编码|银行编号 
            this.LeftRedeemFlags = "快速取现";//取现方式
            this.RightRedeemFlags = "实时到账";//到账方式
            this.NeedSMSCode = false;
            this.NeedLastFour = false;
            this.MaxAsset = this.AccountAssetsOutput.Detail[0].Availbala;//可用余额
            this.CurrencyAsset = this.AccountAssetsOutput.AvailBalance;//可用份额
            this.PrepareUiData();
        }

        /// <summary>
        /// A zero cap shows a dialog and closes the screen when it is dismissed; an amount already
        /// at the cap returns without a rebuild. Otherwise the amount is set to MaxAsset and the
        /// check flags are cleared, so the next confirm queries again.
        /// </summary>
        public void RedeemAll()
        {
            if (this.MaxAsset == 0.0)
            {
                HomeView.ShowDialog("提示", "无可用份额", "确定", null, (obj) =>
                {
                    this.Close();
                    return;
                });
                return;
            }
            if (this.CurrencyRedemptionInput.RedemptionAmount == this.MaxAsset)
            {
                return;
            }
            this.NeedSMSCode = false;
            this.IsCheckPayseat = false;
            this.CurrencyRedemptionInput.RedemptionAmount = this.MaxAsset;
            this.PrepareUiData();
        }

        /// <summary>
        /// Formats to two decimals through FundBiz and wraps the number in the balance sentence.
        /// </summary>
        public string GetAssert(double d)
        {
            string s = FundBiz.GetFormattedNumber(d, 2);
            return "当前余额" + s + "元";
        }

        /// <summary>
        /// Accepts digits, at most one dot and up to two decimals: "12.5" and "12." match, "12.345"
        /// does not. The empty string and a lone "." also match.
        /// </summary>
        public bool CheckRegex(string input)
        {
            string regex = @"^([0-9]*)([.]{0,1})([0-9]{0,2})$";
            return Regex.IsMatch(input,regex);
        }

        /// <summary>
        /// Accepts zero to six digits, so an empty or partly typed code passes; the full length is
        /// enforced later in CheckInput.
        /// </summary>
        public bool CheckSMSNum(string input)
        {
            string regex = @"^([0-9]{0,6})$";
            return Regex.IsMatch(input, regex);
        }

        /// <summary>
        /// Same pattern as CheckSMSNum but capped at four digits, for the card-tail input.
        /// </summary>
        public bool CheckSPDBNum(string input)
        {
            string regex = @"^([0-9]{0,4})$";
            return Regex.IsMatch(input, regex);
        }
        
        /// <summary>
        /// Input is validated before anything else. On the first pass IsCheckPayseat is set before
        /// the async query, so a second press goes to the else branch even while the query is still
        /// running; BankCallback clears it if the batch fails. The second pass validates again
        /// because NeedSMSCode or NeedLastFour may now require extra fields.
        /// </summary>
        public void ConfirmReddem()
        {
            if (!String.IsNullOrEmpty(this.CheckInput()))
            {
                HomeView.ShowDialog("提示", this.CheckInput(), "确定", string.Empty, (obj) =>
                {

                });
                return;

            }
            if (!this.IsCheckPayseat)
            {
                this.IsCheckPayseat = true;
                this.QueryBankCard(this.CurrencyRedemptionInput.TransactionsAccount);
                return;
            }
            else
            {
                if (String.IsNullOrEmpty(this.CheckInput()))
                {
                    this.ShowPasswordInputView();
                }
                else
                {
                    HomeView.ShowDialog("提示", this.CheckInput(), "确定", string.Empty, (obj) =>
                    {

                    });
                }
            }
        }

        /// <summary>
        /// The description is formatted with the zh-CN culture, so {0:C2} renders the amount as
        /// yuan with two decimals.
        /// </summary>
        public void ShowPasswordInputView()
        {
            var controller = new SimplePasswordInputController();

            controller.SetHomeView(this.HomeView.SimplePasswordInputView);

            controller.TradeDesc = string.Format(CultureInfo.GetCultureInfo("zh-CN"), "<html><body style='background-color: #fff'><p style='font-size:15px;text-align:left;'>取出<span style='color:#000'>微钱宝</span><span style='color:#f00'>{0:C2}</span>元到<span style='color:#ff7f00'>{1}</span></p ></body></html>", this.CurrencyRedemptionInput.RedemptionAmount,this.TransactionsAccountName);
            controller.SetHomeView(this.HomeView.SimplePasswordInputView);
            // Only NotifyType 1 sends the redemption; the password controller is closed for every
            // notification, whatever its type.
            controller.Notify += (sender, e) =>
            {
                if (e.NotifyType == 1)
                {
                    this.passwordConfirm();
                }
                sender.Close();
            };
            controller.Start();
        }

        /// <summary>
        /// Copies the SMS code and sets CheckSendMsgFlag to "1" only when a code was required;
        /// otherwise those input fields keep whatever they already held.
        /// </summary>
        private void passwordConfirm()
        {
            var multiCommand = new MultiCommand();
            if (NeedSMSCode)
            {
                this.CurrencyRedemptionInput.Verifycode = this.SMSCode;
                this.CurrencyRedemptionInput.CheckSendMsgFlag = NeedSMSCode ? "1" : "0";
            }
            var command = fundBiz.GetQuarelioCurrencyRedemptionCommand(this, null, this.CurrencyRedemptionInput);
            multiCommand.CommandList.Add(command);
            multiCommand.Receiver = this;
            multiCommand.CallBack = this.CurrencyRedeemCallBack;
            BZCommandExecute.getInstance().AsynExecute(multiCommand);
        }

        /// <summary>
        /// Shows the server's message whatever its content and closes the screen once the dialog is
        /// dismissed.
        /// </summary>
        void CurrencyRedeemCallBack(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            var multiCommand = (MultiCommand)command;
            foreach (var c in multiCommand.CommandList)
            {
                if (c is ICQuarelioCurrencyRedemptionCommand)
                {
                    ICQuarelioCurrencyRedemptionCommand redemptionCommand = c as ICQuarelioCurrencyRedemptionCommand;
                    HomeView.ShowDialog("提示", redemptionCommand.Output.Msg, "确定", string.Empty, (obj) =>
                    {
                        this.Close();
                    });
                }
            }
        }

        /// <summary>
        /// The card query is added only for fast redemption, with query type "2"; the SMS-send
        /// request is always added and carries the current account, amount and method. Both go in
        /// one batch, so BankCallback sees both outputs together.
        /// </summary>
        private void QueryBankCard(string account)
        {
            var multiCommand = new MultiCommand();

            if (this.CurrencyRedemptionInput.FastRedemptionFlag.Equals("1"))
            {
                var queryCommand = fundBiz.GetQuarelioTransactionsAccountCardQueryCommand(this, null,
                                                                               GlobalData.Instance.CustomNo,
                                                                               account, "2");
                multiCommand.CommandList.Add(queryCommand);
            }
            else
            {
                this.NeedLastFour = false;
            }
            var sendSMS = fundBiz.GetQuarelioCurrencyPayValidCodeSendCommand(this, null, GlobalData.Instance.CustomNo,
                                                                                  string.Empty, "1",
                                                                                  this.CurrencyRedemptionInput.TransactionsAccount,
                                                                                  this.CurrencyRedemptionInput.RedemptionAmount,
                                                                                  this.CurrencyRedemptionInput.FastRedemptionFlag);
            multiCommand.CommandList.Add(sendSMS);
            multiCommand.Receiver = this;
            multiCommand.CallBack = this.BankCallback;
            BZCommandExecute.getInstance().AsynExecute(multiCommand);
        }

        /// <summary>
        /// Handles both the first-confirm batch and SendDynamicPasswd's resend.
        /// </summary>
        private void BankCallback(BaseCommand command)
        {
            // A failed batch clears all check flags, so the next confirm starts the check over.
            if (!CheckCommand(command))
            {
                this.NeedSMSCode = false;
                this.IsCheckPayseat = false;
                this.NeedLastFour = false;
                return;
            }
            MultiCommand multiCommand = (MultiCommand)command;
            foreach (BaseCommand c in multiCommand.CommandList)
            {
                if (c is ICQuarelioTransactionsAccountCardQueryCommand)
                {
                    ICQuarelioTransactionsAccountCardQueryCommand tCommand = c as ICQuarelioTransactionsAccountCardQueryCommand;
                    // "1" leaves NeedLastFour as it was; "2" requires the tail digits, which are
                    // taken from the end of BankAccount, for example "1234567890" gives "7890".
                    if (tCommand.Output.Detail[0].SupportQueryFromBank == "1")
                    {
                    }
                    else if (tCommand.Output.Detail[0].SupportQueryFromBank == "2")
                    {
                        this.NeedLastFour = true;
                        this.RealLastFour = tCommand.Output.Detail[0].BankAccount.Substring(
                            tCommand.Output.Detail[0].BankAccount.Length - 4, 4);
                    }
                }
                else if (c is ICQuarelioCurrencyPayValidCodeSendCommand)
                {
                    ICQuarelioCurrencyPayValidCodeSendCommand tCommand = c as ICQuarelioCurrencyPayValidCodeSendCommand;
                    this.NeedSMSCode = tCommand.Output.NeedCheckSendMsgFlag.Equals("1");
                    this.TimeLeft = tCommand.Output.RestTime;
                }
            }
            // The rebuild adds or removes the SMS and last-four rows and also clears SMSCode.
            this.PrepareUiData();

            // If any extra field is now required, the user fills it in and presses confirm again,
            // and because IsCheckPayseat stays true that press leads to password entry. The
            // countdown starts only for SMS. With nothing required, password entry opens at once.
            if (NeedSMSCode || NeedLastFour)
            {
                if (this.NeedSMSCode)
                {
                    this.StartToStoreTime();
                }
            }
            else
            {
                this.ShowPasswordInputView();
            }
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread pool thread every 1000 ms. With TimeLeft
        /// 60 the view shows "59秒" after one second, and after the 60th tick the label returns to
        /// the send text, running is cleared and the timer is dropped. If a timer already exists,
        /// it is simply started again.
        /// </summary>
        void StartToStoreTime()
        {
            if (timer == null)
            {
                timer = new Timer(1000);
                timer.Elapsed += (sender, e) =>
                {
                    TimeLeft--;
                    HomeView.ShowWaitTime(TimeLeft + "秒");
                    if (TimeLeft <= 0)
                    {
                        running = false;
                        timer.Stop();
                        HomeView.ShowWaitTime("发送短信");
                        timer = null;
                    }
                };
            }
            timer.Start();
        }

        /// <summary>
        /// Returns the first failing rule's message, or the empty string when all pass. The order
        /// is SMS presence and length, card-tail presence and length, the 0.01 minimum (0.005
        /// fails), the MaxAsset maximum (100 with a cap of 80 fails), and last the card-tail match.
        /// </summary>
        private string CheckInput()
        {
            string s = string.Empty;
            if (this.NeedSMSCode && String.IsNullOrEmpty(this.SMSCode))
            {
                return "请输入短信验证码";
            }

            if (this.NeedSMSCode && this.SMSCode.Length < 6)
            {
                return "短信验证码不能小于6位";
            }

            if (this.NeedLastFour && String.IsNullOrEmpty(this.LastFour))
            {
                return "请输入银行卡尾号后四位";
            }
            if (this.NeedLastFour && this.LastFour.Length < 4)
            {
                return "银行卡尾号不能小于4位";
            }
            if (this.CurrencyRedemptionInput.RedemptionAmount < 0.01)
            {
                return "取出金额不能小于0.01元";
            }
            if (this.CurrencyRedemptionInput.RedemptionAmount > this.MaxAsset)
            {
                return "取出金额不能高于上限" + fundBiz.FormatEditDecimal(this.MaxAsset);
            }
            if (this.NeedLastFour && this.RealLastFour != this.LastFour)
            {
                return "银行卡尾号后四位错误";
            }
            return s;
        }

        /// <summary>
        /// Resends the SMS code only when no resend is pending; its response goes through
        /// BankCallback, which rebuilds the rows and restarts the countdown if a code is still
        /// required.
        /// </summary>
        public void SendDynamicPasswd()
        {
            if (!this.running)
            {
                var multiCommand = new MultiCommand();

                var sendSMS = fundBiz.GetQuarelioCurrencyPayValidCodeSendCommand(this, null, GlobalData.Instance.CustomNo,
                                                                              string.Empty, "1",
                                                                              this.CurrencyRedemptionInput.TransactionsAccount,
                                                                              this.CurrencyRedemptionInput.RedemptionAmount,
                                                                              this.CurrencyRedemptionInput.FastRedemptionFlag);
                multiCommand.CommandList.Add(sendSMS);
                multiCommand.Receiver = this;
                multiCommand.CallBack = this.BankCallback;
                BZCommandExecute.getInstance().AsynExecute(multiCommand);

                this.running = true;
            }
        }

        /// <summary>
        /// Tag 0 opens the bank picker and tag 1 opens the method picker ("0" normal, "1" fast);
        /// any other tag does nothing.
        /// </summary>
        public void RowSelect(int tag)
        {
            switch (tag)
            {
                case 0:
                    IList<NameValue> bankItems = new List<NameValue>();
                    for (int i = 0; i < this.UiData.BankList.Count; i++)
                    {
                        BankSelectItem bank = this.UiData.BankList[i];
                        // The list index is stored as the item value so OnSelectBankCallback can
                        // parse it back into a BankList position.
                        bankItems.Add(new NameValue(bank.AccountName, i + string.Empty));
                    }

                    var simpleBankDataSource = new SimpleSelectDataSourceNameValueListImpl("微钱宝取出", 0, bankItems);

                    var simpleBankSelectController = SimpleSelectController.CreateNewInstance(0, simpleBankDataSource);

                    simpleBankSelectController.SelectDataDelegate = this.OnSelectBankCallback;
                    simpleBankSelectController.Start();

                    break;
                case 1:
                    IList<NameValue> methodItems = new List<NameValue>();
                    methodItems.Add(new NameValue("普通取现", "0"));
                    methodItems.Add(new NameValue("快速取现", "1"));
                    var simpleMethodDataSource = new SimpleSelectDataSourceNameValueListImpl("取现方式", 0, methodItems);


                    var simpleMethodSelectController = SimpleSelectController.CreateNewInstance(0, simpleMethodDataSource);

                    simpleMethodSelectController.SelectDataDelegate = this.OnSelectMethodCallback;
                    simpleMethodSelectController.Start();

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The picker is closed first; picking the current method changes nothing. Any value other
        /// than "0" is labelled as arriving in real time.
        /// </summary>
        private void OnSelectMethodCallback(SimpleSelectController sender, SimpleSelectDataArgs args)
        {
            sender.Close();
            if (this.CurrencyRedemptionInput.FastRedemptionFlag == args.SelectedData.Value)
            {
                return;
            }
            SelectedData data = args.SelectedData;
            this.IsCheckPayseat = false;
            this.NeedSMSCode = false;
            this.NeedLastFour = false;
            this.CurrencyRedemptionInput.FastRedemptionFlag = data.Value;
            this.LeftRedeemFlags = data.Name;
            if (data.Value == "0")
            {
                this.RightRedeemFlags = "下个工作日到账";
            }
            else
            {
                this.RightRedeemFlags = "实时到账";
            }
            this.PrepareUiData();
        }

        /// <summary>
        /// LastFour is cleared even when the same account is picked again, before the early return.
        /// </summary>
        private void OnSelectBankCallback(SimpleSelectController sender, SimpleSelectDataArgs args)
        {
            sender.Close();
            this.LastFour = string.Empty;
            int i = int.Parse(args.SelectedData.Value);
            BankSelectItem bankNew = this.UiData.BankList[i];
            if (this.CurrencyRedemptionInput.TransactionsAccount == bankNew.Account)
            {
                return;
            }
            this.IsCheckPayseat = false;
            this.CurrencyRedemptionInput.TransactionsAccount = bankNew.Account;
            this.TransactionsAccountName = bankNew.AccountName;
            this.TransactionsAccountLogo = bankNew.Icon;
            this.SMSCode = string.Empty;
            this.NeedLastFour = false;
            this.NeedSMSCode = false;
            // Finds the cap by matching the trade account; if no asset entry matches, MaxAsset
            // keeps the previous account's value.
            foreach (var accountAssetsOutputDetail in this.AccountAssetsOutput.Detail)
            {
                if (accountAssetsOutputDetail.Tradeaccount == bankNew.Account)
                {
                    this.MaxAsset = accountAssetsOutputDetail.Availbala;
                    break;
                }
            }
            this.CurrencyRedemptionInput.RedemptionAmount = 0.0;
            this.PrepareUiData();
        }

        /// <summary>
        /// Rows are rebuilt in a fixed order: account, method, total, optional card tail, amount
        /// input, amount in words, optional SMS code, confirm button. Because SMSCode is cleared
        /// here, any code typed earlier is lost whenever the rows are rebuilt.
        /// </summary>
        public void PrepareUiData()
        {
            this.UiData.Clear();
            this.SMSCode = string.Empty;
            foreach (var account in AccountAssetsOutput.Detail)
            {
                this.UiData.BankList.Add(new BankSelectItem(account.PaySeatNo + "_" + account.BankNo, account.Tradeaccount, account.TransactionsName));
            }

            this.UiData.ContentList.Add(new CellItem(CellType.Icon, CellIdentity.Icon, this.TransactionsAccountName, this.TransactionsAccountLogo, string.Empty, true));
            this.UiData.ContentList.Add(new CellItem(CellType.FundSelect, CellIdentity.FundSelect, this.LeftRedeemFlags, this.RightRedeemFlags, string.Empty, true));
            this.UiData.ContentList.Add(new CellItem(CellType.ShareShow, CellIdentity.Empty, "总额：" + fundBiz.FormatEditDecimal(this.CurrencyAsset), string.Empty, string.Empty, true));

            if (NeedLastFour)
            {
                this.UiData.ContentList.Add(new CellItem(CellType.InputSPDBCardNum, CellIdentity.InputSPDBCardNum, this.LastFour, "请输入浦发银行卡尾号后4位", string.Empty, this.NeedLastFour));
            }

            // A positive amount is shown through double-to-string conversion, so 12.5 appears as
            // "12.5"; zero or less leaves the field blank.
            this.UiData.ContentList.Add(new CellItem(CellType.ShareInput, CellIdentity.ShareInput, "全部取出", this.CurrencyRedemptionInput.RedemptionAmount > 0 ? this.CurrencyRedemptionInput.RedemptionAmount + string.Empty : string.Empty, "可取上限：" + fundBiz.FormatEditDecimal(this.MaxAsset), true));
            this.UiData.ContentList.Add(new CellItem(CellType.ChineseShare, CellIdentity.ChineseShare, "大写份额", FundBiz.GetShareCapital(this.CurrencyRedemptionInput.RedemptionAmount), string.Empty, true));

            if (NeedSMSCode)
            {
                this.UiData.ContentList.Add(new CellItem(CellType.SMSCode, CellIdentity.SMSCode, string.Empty, "请输入短信验证码", "发送短信", this.NeedSMSCode));
            }
            this.UiData.ContentList.Add(new CellItem(CellType.ConfirmButton, CellIdentity.ConfirmButton, "取出", string.Empty, string.Empty, true));

            this.HomeView.RefreshUI();
        }

        public override void OnTitleLeftButtonClicked(object sender, EventArgs e)
        {
            // Focus is cleared before the base back-button handling runs.
            HomeView.ClearFocus();
            base.OnTitleLeftButtonClicked(sender, e);
        }
        
        /// <summary>
        /// Clears the check state and any typed codes after the base reset; the account, method and
        /// amount stay as they were.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            this.IsCheckPayseat = false;
            this.NeedSMSCode = false;
            this.NeedLastFour = false;
            this.SMSCode = string.Empty;
            this.LastFour = string.Empty;
        }

        /// <summary>
        /// Stores the new amount and invalidates the check, so the next confirm resends the query
        /// with this amount; the rows are not rebuilt here.
        /// </summary>
        public void ChangeRedemptionValue(double d)
        {
            this.NeedSMSCode = false;
            this.IsCheckPayseat = false;
            this.NeedLastFour = false;
            this.SMSCode = string.Empty;
            this.CurrencyRedemptionInput.RedemptionAmount = d;
        }

        /// <summary>
        /// Only stores the text; it is compared with RealLastFour in CheckInput.
        /// </summary>
        public void ChangeLastFour(string str)
        {
            this.LastFour = str;
        }

    }
}
