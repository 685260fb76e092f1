/*
 * Runs the fund buy flow: purchase in Purchase mode (transaction code "002") and subscription in
 * any other mode ("001"). Without OtherParams it queries a special fund list and shows a
 * fund-selection view. Picking a fund in GoToBuyFundView, or arriving with OtherParams, adds the
 * trade view as child view 1 and queries buy info; that callback picks a payment account and
 * rebuilds UiData.CellList. UserClickSure validates the input, then sends a fee query and a risk
 * check together, so ConfirmPurchase can ask for a password before FundPurchase submits. OldView
 * holds the current view name, so each pushTradeTrack call records a from/to pair before OldView
 * is overwritten.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.mono.biz.gateway.client;

namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// 买入与认购基金控制器. 
    /// </summary>
    public class BuyFundController : BaseMultiViewChildControll<IBuyFundStep1View>
    {
        #region 属性
        private const string TRADE_TREATY_URL = @"/app/QuickYiPayProtocol.action";
        /// <summary>
        /// Name of the view the user is on, passed as the "from" argument of each pushTradeTrack
        /// call and then replaced by the target name; every tracking call here keeps that pair
        /// order.
        /// </summary>
        public string OldView = string.Empty;
        /// <summary>
        /// View names passed as tracking targets; EnterView, set from outside, is the fourth target
        /// used when leaving.
        /// </summary>
        const string VIEW_FUNDSELECT = "view_fundselect";
        const string VIEW_TRADE = "view_trade";
        const string VIEW_RESULT = "view_result";
        /// <summary>
        /// Codes taken from the last group of BuyFundStep1UIData, built lazily by the first
        /// ToggleFollowFund call and reused to rebuild the selection data; Reset does not touch it.
        /// </summary>
        public List<string> fundList;
        /// <summary>
        /// Name/code pairs for the subscribe-mode fund list; its Count decides whether
        /// SimpleFundSelect shows the list and which branch Close takes.
        /// </summary>
        public List<NameValue> BuyFundStep1List;
        private ICFundSubscribteInput fundSubscribteInput;
        /// <summary>
        /// Set by InitDataCallBack and read by both fund-selection builders; while it is null, both
        /// builders produce an empty list.
        /// </summary>
        private ICQuerySpecialFundListOutput PurchaseFundListOutput;//查询可认购基金
        /// <summary>
        /// Outputs of the fee query and the risk check, both filled in
        /// FundTransactionsFeeQueryCallback; a purchase goes ahead only while the fee output is
        /// non-null.
        /// </summary>
        private ICFundTransactionsFeeQueryOutput fundTransactionsFeeQueryOutput;
        private ICQueryFundCustomerRiskLevelTestOutput queryFundCustomerRiskLevelTestOutput;

        /// <summary>
        /// UiData must exist before setOtherParams or Reset run, since both write into it; with
        /// IsAgreeTreaty defaulting to true, UserClickSure passes its first check unless the view
        /// clears it.
        /// </summary>
        public BuyFundController()
        {
            UiData = new UIData();
            BuyFundStep1List = new List<NameValue>();
            UiData.IsAgreeTreaty = true;
            PurchaseInput = new ICFundPurchaseInput();
            Mode = WorkMode.Purchase;
        }

        /// <summary>
        /// Card value from the add-card flow or from the second select callback; AfterSelectedFund
        /// compares it with PaySeatNo plus BankNo of each buy-info detail to preselect that
        /// account.
        /// </summary>
        private string NewBankCard
        {
            get;
            set;
        }
        /// <summary>
        /// 客户信息查询
        /// </summary>
        public ICQuarelioQueryCustomerInfoOutput QueryCustomerInfoOutput
        {
            get;
            set;
        }
        /// <summary>
        /// 基金选择UI数据
        /// </summary>
        public FundSelectController.FundUIData BuyFundStep1UIData
        {
            get;
            set;
        }
        
        /// <summary>
        /// View name the controller was entered from, set together with OldView in setOtherParams
        /// and used as the tracking target whenever the whole flow closes.
        /// </summary>
        public string EnterView;

        /// <summary>
        /// 申购或认购信息查询结果
        /// </summary>
        public ICQueryFundBuyInfoOutput FundBuyInfoOutput
        {
            get;
            set;
        }

        public ICQueryFundListOutput FundListOutput
        {
            get;
            set;
        }
        
        /// <summary>
        /// 申购结果
        /// </summary>
        public ICFundPurchaseOutput FundPurchaseOutput
        {
            get;
            set;
        }

        public override string Title
        {
            get
            {
                if (this.Mode == WorkMode.Purchase)
                {
                    return "买入";
                }
                else
                    return "认购";
            }
        }

        public override string FuncCode
        {
            get { return "304"; }
        }

        /// <summary>
        /// 界面显示数据
        /// </summary>
        public UIData UiData
        {
            get;
            set;
        }

        /// <summary>
        /// 工作模式
        /// </summary>
        public WorkMode Mode
        {
            get;
            set;
        }

        /// <summary>
        /// 认购申购输入参数
        /// </summary>
        public ICFundPurchaseInput PurchaseInput
        {
            get;
            private set;
        }

        /// <summary>
        /// Non-null when another screen opened this controller with a preset fund; this makes
        /// InitData jump straight to the trade view, makes Start skip animation, and makes Close
        /// leave the whole flow.
        /// </summary>
        public OtherParams OtherParam
        {
            get;
            set;
        }        

        #endregion

        #region private methods
        
        /// <summary>
        /// The code returned here goes into the fund list, buy info, fee and risk queries, and
        /// FundPurchase branches on it, so changing the mapping changes which submit command is
        /// sent.
        /// </summary>
        private String GetTransactionsCode()
        {
            if (this.Mode == WorkMode.Purchase)
            {
                return "002";
            }
            else
                return "001";
        }

        /// <summary>
        /// Used in messages, fee labels and result text so that they read as purchase or
        /// subscription.
        /// </summary>
        private String GetTransactionsName()
        {
            if (this.Mode == WorkMode.Purchase)
            {
                return "申购";
            }
            else
                return "认购";
        }

        /// <summary>
        /// Given OtherParams, it presets the fund code, share type "1" and fund name, and copies
        /// the account only when ShareSource is "1"; otherwise AfterSelectedFund later picks the
        /// first account. Any other object sets both view names to "rightZoon". OtherParam.Mode is
        /// not copied into Mode here.
        /// </summary>
        public override void setOtherParams(object otheParams)
        {
            if (otheParams is OtherParams)
            {                
                this.OtherParam = (OtherParams)otheParams;
                this.PurchaseInput.FundCode = OtherParam.FundCode;
                this.UiData.IsSelect = false;//将另外的界面传递过来的数据当做主界面，不当做子界面处理
                this.PurchaseInput.ShareType = "1";
                this.UiData.FundName = OtherParam.FundName;
                if (OtherParam.ShareSource == "1")
                {
                    this.UiData.TransactionsAccountName = OtherParam.TransactionsName;
                    this.PurchaseInput.TransactionsAccount = OtherParam.TransactionsAccount;
                }
                // OldView and EnterView start equal, so the first tracking call records a move
                // away from the entering view.
                this.OldView = this.EnterView = OtherParam.EnterView;
            }
            else
            {
                this.OldView = this.EnterView = "rightZoon";
            }


        }

        /// <summary>
        /// Returns the controller to its post-constructor state except Mode and fundList;
        /// UiData.Clear runs last and also empties CellList, FundName and the account name.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            UiData.IsSelect = false;
            UiData.IsAgreeTreaty = true;
            PurchaseInput.FundCode = string.Empty;
            PurchaseInput.TransactionsAccount = string.Empty;
            PurchaseInput.Amount = 0.00;
            PurchaseInput.ShareType = string.Empty;
            PurchaseInput.CustomerNo = string.Empty;
            FundBuyInfoOutput = null;
            this.PurchaseFundListOutput = null;
            this.OtherParam = null;
            BuyFundStep1List.Clear();
            NewBankCard = string.Empty;
            UiData.Clear();
        }

                
        /// <summary>
        /// The animated argument is ignored: the start is animated only when no OtherParam is
        /// present, because in that case the selection view is the first view shown.
        /// </summary>
        public override void Start(bool animated)
        {
            if (this.OtherParam == null)
            {
                base.Start(true);
            }
            else
            {
                base.Start(false);
            }
            
        }

        /// <summary>
        /// On each appearance, an empty risk level in the login output asks the global handler to
        /// open the risk test; the flow itself goes on without waiting for it.
        /// </summary>
        public override void OnViewAppear(IBaseView view)
        {
            base.OnViewAppear(view);
            //判断是否做过风险测评
            if (String.IsNullOrEmpty(GlobalData.Instance.LoginOutput.RiskLevel))
            {
                GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION, ClientFunction.RISK_TEST));
            }
        }
        #endregion

        #region 协议数据交互

        /// <summary>
        /// At view index 0 without OtherParam, it starts the async special-fund query, and
        /// InitDataCallBack then builds a selection view. With OtherParam, it skips selection,
        /// shows the trade view as index 1 and queries buy info for the preset fund.
        /// </summary>
        protected override void InitData()
        {
            if (viewIndex == 0)
            {
                if (this.OtherParam == null)
                {
                    MultiCommand cmd = new MultiCommand();
                    // Asks for funds tradable under the current transaction code; the two trailing
                    // empty strings leave the remaining filters unset.
                    ICQuerySpecialFundListCommand querySpecialFundListCommand = fundBiz.GetQuerySpecialFundListCommand(this, null, GlobalData.Instance.CustomNo, GetTransactionsCode(), string.Empty, string.Empty);
                    cmd.CommandList.Add(querySpecialFundListCommand);
                    cmd.Receiver = this;
                    cmd.CallBack = InitDataCallBack;
                    BZCommandExecute.getInstance().AsynExecute(cmd);
                }
                else
                {
                    // The move is tracked before viewIndex changes, and OldView is updated, so
                    // later tracking calls start from the trade view.
                    pushTradeTrack(OldView, Mode.ToString(), VIEW_TRADE, string.Empty);
                    OldView = VIEW_TRADE;
                    // viewIndex is set to 1 before the child view is added and shown;
                    // PrepareUiData and the close handlers later address this view as viewList[1].
                    viewIndex = 1;
                    IBaseView nextView = HomeView.BuyFundView;
                    this.AddChildView(nextView);
                    nextView.SetController(this);
                    this.ShowCurrentView();
                    // Runs after the view is shown; the callback fills the cells and refreshes the
                    // view.
                    QueryFundBuyInfo();
                }
            }
            else if (viewIndex == 1)
            {

            }
        }

        /// <summary>
        /// Queries the specialfund list call back.
        /// </summary>
        /// <param name='command'>
        /// Command.
        /// </param>
        private void InitDataCallBack(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            MultiCommand cmd = (MultiCommand)command;


            foreach (BaseCommand baseCmd in cmd.CommandList)
            {
                if (baseCmd is ICQuerySpecialFundListCommand)
                {
                    ICQuerySpecialFundListCommand queryCmd = (ICQuerySpecialFundListCommand)baseCmd;
                    PurchaseFundListOutput = queryCmd.Output;//认购可以交易基金列表
                }
            }
            if (this.Mode == WorkMode.Subscribe)
            {
                SimpleFundSelect();
            }
            else
            {
                FundSelect();
            }
        }

        /// <summary>
        /// 查询基金买入信息.
        /// </summary>
        private void QueryFundBuyInfo()
        {
            MultiCommand cmd = new MultiCommand();
            ICQueryFundBuyInfoInput input = new ICQueryFundBuyInfoInput();
            input.CustomerNo = GlobalData.Instance.LoginOutput.CustomerNo;//生成的客户号
            input.ShareType = "1";
            input.TransactionsAccount = string.Empty;
            input.FundCode = PurchaseInput.FundCode;
            input.TransactionsCode = GetTransactionsCode();
            ICQueryFundBuyInfoCommand queryFundBuyInfoCommand = fundBiz.GetQueryFundBuyInfoCommand(this, null, input);
            cmd.CommandList.Add(queryFundBuyInfoCommand);
            cmd.Receiver = this;
            cmd.CallBack = QueryFundBuyInfoCallBack;
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        /// <summary>
        /// 用户点击了菜单项,这个方法用于执行相应的操作.
        /// </summary>
        /// <param name="rowIndex">菜单项所在的行 (row).</param>
        public void UserClickedMenu(int rowIndex)
        {
            CellItem item = UiData.CellList[rowIndex];
            switch (item.Identity)
            {
                case CellIdentity.BankSelect:
                    UserClickBankChossse();
                    break;
            }
        }

        /// <summary>
        /// 用户点击银行卡菜单项.
        /// </summary>
        public void UserClickBankChossse()
        {
            if (string.IsNullOrEmpty(PurchaseInput.FundCode))
            {
                ShowDialog(string.Empty, "请选择基金");
                return;
            }
            StarBankChooseView();
        }

        /// <summary>
        /// 开始支付选择列表.
        /// </summary>
        public void StarBankChooseView()
        {
            log.Debug("StarBankChooseView");
            IList<NameValueEx> namevList = new List<NameValueEx>();
            if (FundBuyInfoOutput != null)
            {
                foreach (ICFundTransactionsAccountDetail it in FundBuyInfoOutput.Detail)
                {
                    namevList.Add(new NameValueEx(ICFundTransactionsAccountDetailEx.GetIcon(it), it.TransactionsName, it.TransactionsAccount));
                }
            }
            if (namevList.Count <= 0)
            {
                //如果查询出来的结果没有数据，那么就查询客户的交易账户
                MultiCommand multiCommand = new MultiCommand();
                ICQuarelioQueryCustomerInfoCommand queryCustomerInfoCmd = fundBiz.GetQuarelioQueryCustomerInfoCommand(this, null, GlobalData.Instance.CustomNo, string.Empty, string.Empty);
                multiCommand.CommandList.Add(queryCustomerInfoCmd);
                multiCommand.Receiver = this;
                multiCommand.CallBack = QueryPersonalInfoCallBack;
                BZCommandExecute.getInstance().AsynExecute(multiCommand);
            }
            else
            {
                // The first delegate handles picking an existing account; the second,
                // OnSelectBankCallback2, treats the chosen value as a new card and re-queries buy
                // info.
                ISimpleSelectDataSource helperDataSource = new SimpleSelectDataSourceNameValueListImpl("请选择", 0, namevList, true);
                SimpleSelectController controller = SimpleSelectController.CreateNewInstance(0, helperDataSource);
                controller.SelectDataDelegate = this.OnSelectBankCallback;
                controller.SelectDataDelegate2 = this.OnSelectBankCallback2;
                controller.Mode = SimpleSelectController.WorkMode.IconNameValue;
                controller.IsSubscribeOrPurchase = true;
                controller.Start();
            }
        }

        /// <summary>
        /// Queries the call back.个人信息查询
        /// </summary>
        /// <param name='command'>
        /// Command.
        /// </param>
        private void QueryPersonalInfoCallBack(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            MultiCommand cmd = (MultiCommand)command;

            foreach (BaseCommand baseCmd in cmd.CommandList)
            {
                if (baseCmd is ICQuarelioQueryCustomerInfoCommand)
                {
                    ICQuarelioQueryCustomerInfoCommand queryCmd = (ICQuarelioQueryCustomerInfoCommand)baseCmd;
                    QueryCustomerInfoOutput = queryCmd.Output;
                    FundOpenAccountController.OtherParams param = new FundOpenAccountController.OtherParams();
                    param.Title = "增加银行卡";
                    param.EnterView = "Purchase";
                    param.QueryCustomerInfoOutput = QueryCustomerInfoOutput;
                    param.OpenAccountDataDelegate = this.AddBankCardCallBack;
                    GlobalNotifyEvent(this,new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION, ClientFunction.OPEN_ACCOUNT, param));
                }
            }
        }

        //增加银行卡成功后的处理，将自动选择添加的银行卡
        private void AddBankCardCallBack(FundOpenAccountController sender, FundOpenAccountDataArgs args)
        {
            NewBankCard = args.Account;             
            QueryFundBuyInfo();
             
        }

        /// <summary>
        /// 用户点击确定.
        /// </summary>
        public void UserClickSure()
        {
            if (!UiData.IsAgreeTreaty)
            {
                ShowDialog("提示", "未同意《快易付业务协议》");
                return;
            }
            if (CheckInput())
            {
                MultiCommand transactionsFeeQueryCmd = new MultiCommand();
                ICFundTransactionsFeeQueryCommand fundTransactionsFeeQuertCommand = fundBiz.GetFundTransactionsFeeQueryCommand(this, null, GlobalData.Instance.CustomNo, PurchaseInput.TransactionsAccount, GetTransactionsCode(), PurchaseInput.FundCode, PurchaseInput.ShareType, string.Empty, string.Empty, string.Empty, PurchaseInput.Amount);
                transactionsFeeQueryCmd.CommandList.Add(fundTransactionsFeeQuertCommand);

                ICQueryFundCustomerRiskLevelTestCommand queryFundCustomerRiskLevelTestCommand = fundBiz.GetQueryFundCustomerRiskLevelTestCommand(this, null, GlobalData.Instance.CustomNo, GetTransactionsCode(), PurchaseInput.FundCode, PurchaseInput.Amount);
                transactionsFeeQueryCmd.CommandList.Add(queryFundCustomerRiskLevelTestCommand);

                transactionsFeeQueryCmd.Receiver = this;
                transactionsFeeQueryCmd.CallBack = FundTransactionsFeeQueryCallback;
                BZCommandExecute.getInstance().AsynExecute(transactionsFeeQueryCmd);
            }
        }

        /// <summary>
        /// 风险等级不匹配提示
        /// </summary>
        /// <param name="cmd">Cmd.</param>
        void FundTransactionsFeeQueryCallback(BaseCommand cmd)
        {
            if (!CheckCommand(cmd))
            {
                return;
            }
            MultiCommand multiCommand = cmd as MultiCommand;
            foreach (BaseCommand baseCmd in multiCommand.CommandList)
            {
                if (baseCmd is ICFundTransactionsFeeQueryCommand)
                {
                    ICFundTransactionsFeeQueryCommand cmd1 = (ICFundTransactionsFeeQueryCommand)baseCmd;
                    fundTransactionsFeeQueryOutput = cmd1.Output;
                }
                else if (baseCmd is ICQueryFundCustomerRiskLevelTestCommand)
                {
                    ICQueryFundCustomerRiskLevelTestCommand cmd2 = (ICQueryFundCustomerRiskLevelTestCommand)baseCmd;
                    queryFundCustomerRiskLevelTestOutput = cmd2.Output;
                }
            }
            if (queryFundCustomerRiskLevelTestOutput != null)
            {
                if (queryFundCustomerRiskLevelTestOutput.RiskFlag == "1")
                {
                    //风险匹配不成功
                    ShowDialog("风险提示", string.Format("您属于{0}投资者，但您认购的基金{1}风险级别为{2}，超出您的风险承受能力。请确认是否自愿承担由此交易行为带来的风险，并继续完成交易？", GlobalData.Instance.LoginOutput.RiskLevelDesc, fundBiz.GetFundName(PurchaseInput.FundCode), fundBiz.GetRiskLevelByFundCode(PurchaseInput.FundCode)), "确定", "取消", delegate(String accept)
                    {
                        if (("确定".Equals(accept)) && (fundTransactionsFeeQueryOutput != null))
                        {
                            ConfirmPurchase();
                        }
                    });
                }
                else
                {
                    if (fundTransactionsFeeQueryOutput != null)
                    {
                        ConfirmPurchase();
                    }
                }
            }
            else
            {
                if (fundTransactionsFeeQueryOutput != null)
                {
                    ConfirmPurchase();
                }
            }
            
        }

        /// <summary>
        /// 确认买入或认购操作,输入交易密码
        /// </summary>
        void ConfirmPurchase()
        {
            SimplePasswordInputController ctl = new SimplePasswordInputController();
            if (fundTransactionsFeeQueryOutput != null)
            {
                string descFmt = "";
                if (string.IsNullOrEmpty(fundTransactionsFeeQueryOutput.FeeRateDesc)) { }
                else if (fundTransactionsFeeQueryOutput.FeeRateDesc == "0.00%")
                {
                    descFmt = "无" + GetTransactionsName() + "费";
                }
                else
                {
                    string label = GetTransactionsName() + "费";
                    if (fundTransactionsFeeQueryOutput.FeeRateDesc.EndsWith("%"))
                    {
                        label = (GetTransactionsName() + "费率");
                    }
                    descFmt = label + @"<span style='color:#ff0000'>" + fundTransactionsFeeQueryOutput.FeeRateDesc + @"</span>";
                }
                // The amount uses the zh-CN currency format {2:c2}, so 1000 is shown as ¥1,000.00
                // followed by 元; the account name and fund name come from UiData.
                ctl.TradeDesc = string.Format(CultureInfo.GetCultureInfo("zh-CN"), @"<html><body style='background-color: #fff;overflow: hidden;'><p style='font-size:15px;text-align:left;'>使用<span style='color:#ff7f00'>{0}</span>" + GetTransactionsName() + @"<span style='color:#000'>{1}</span><span style='color:#ff0000'>{2:c2}</span>元，" + descFmt + @"。</p ></body></html>", this.UiData.TransactionsAccountName, this.UiData.FundName, this.PurchaseInput.Amount);
            }

            ctl.SetHomeView(HomeView.SimplePasswordInputView);
            // On accept, the password is stored before FundPurchase runs, because in Purchase mode
            // it travels inside PurchaseInput. The password controller is closed whether or not
            // the user accepted.
            ctl.Notify += delegate(ControllerBase sender, ControllerNotifyArgs e)
            {
                if (e.NotifyType == ControllerNotifyType.CloseForAccept)
                {
                    SimplePasswordInputController simplePassWordInputController = (SimplePasswordInputController)sender;
                    InputPassWord(simplePassWordInputController.InputPassword);
                    FundPurchase();


                }
                sender.Close();
            };
            ctl.Start();
        }
        /// <summary>
        /// 选择银行卡后回调方法.
        /// </summary>
        /// <param name="sender">方法触发的对象.</param>
        /// <param name="args">回传的参数.</param>
        private void OnSelectBankCallback(SimpleSelectController sender, SimpleSelectDataArgs args)
        {
            sender.Close();
            if (this.PurchaseInput.TransactionsAccount == args.SelectedData.Value)
            {
                return;
            }
            this.PurchaseInput.TransactionsAccount = args.SelectedData.Value;
            this.UiData.TransactionsAccountName = args.SelectedData.Name;
            this.UiData.IsSelect = true;
            PrepareUiData();
        }

        /// <summary>
        /// Closes the selector without animation, records the chosen value as NewBankCard and
        /// re-queries buy info, so the account is set by AfterSelectedFund rather than here.
        /// </summary>
        private void OnSelectBankCallback2(SimpleSelectController sender, SimpleSelectDataArgs args)
        {
            sender.Close(false);
            this.NewBankCard = args.SelectedData.Value;
            QueryFundBuyInfo();
        }

        /// <summary>
        /// 买入界面输入检查
        /// </summary>
        /// <returns>
        /// true:没有出错
        /// false:出错
        /// </returns>
        public bool CheckInput()
        {
            string msg = string.Empty;

            if (string.IsNullOrEmpty(PurchaseInput.FundCode))
            {
                msg += "请选择要" + GetTransactionsName() + "的基金;";
            }

            if (string.IsNullOrEmpty(PurchaseInput.TransactionsAccount))
            {
                msg = msg + "请选择支付方式";
            }

            if (FundBuyInfoOutput != null && PurchaseInput.Amount < FundBuyInfoOutput.AppendMinAmount)
            {
                msg = msg + "交易金额不能小于下限"
                    + fundBiz.GetFormatMoney(FundBuyInfoOutput.AppendMinAmount)
                    + " 元";
            }

            if (!string.IsNullOrEmpty(msg))
            {
                ShowDialog("提示信息", msg);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Rebuilds the flat subscribe list from the special-fund output. With exactly one fund it
        /// calls HomeView.Sleep and neither tracks nor draws a selection view; with any other count
        /// it tracks the move and draws the list.
        /// </summary>
        private void SimpleFundSelect()
        {
            BuyFundStep1List = new List<NameValue>();
            if (this.PurchaseFundListOutput != null)
            {
                foreach (ICQuerySpecialFundListOutputDetail fundItem in this.PurchaseFundListOutput.Detail)
                {
                    BuyFundStep1List.Add(new NameValue(fundItem.FundName, fundItem.FundCode));
                }
            }

            if (BuyFundStep1List.Count == 1)
            {
                HomeView.Sleep();
            }
            else
            {
                pushTradeTrack(OldView, Mode.ToString(), VIEW_FUNDSELECT, string.Empty);
                OldView = VIEW_FUNDSELECT;
                HomeView.InitView();
                HomeView.RefreshUI();
            }
        }

        /// <summary>
        /// No-op without a fund code. If NewBankCard is set, each buy-info detail whose PaySeatNo
        /// plus BankNo equals it becomes the account, so the last match wins, and NewBankCard stays
        /// set for later callbacks. Otherwise the first detail is taken only while no account is
        /// chosen yet.
        /// </summary>
        private void AfterSelectedFund()
        {
            if (string.IsNullOrEmpty(this.PurchaseInput.FundCode))
            {
                return;
            }
            if (!string.IsNullOrEmpty(NewBankCard))
            {
                // This branch reads FundBuyInfoOutput.Detail directly, so it relies on the
                // buy-info callback having just stored an output.
                foreach (ICFundTransactionsAccountDetail item in FundBuyInfoOutput.Detail)
                {
                    string itemBankCard = item.PaySeatNo + item.BankNo;
                    if (itemBankCard == NewBankCard)
                    {
                        this.PurchaseInput.TransactionsAccount = item.TransactionsAccount;
                        this.UiData.TransactionsAccountName = item.TransactionsName;
                    }
                }
            }
            else if (string.IsNullOrEmpty(PurchaseInput.TransactionsAccount))
            {
                if (FundBuyInfoOutput != null && FundBuyInfoOutput.Detail.Count > 0)
                {
                    this.PurchaseInput.TransactionsAccount = FundBuyInfoOutput.Detail[0].TransactionsAccount;
                    this.UiData.TransactionsAccountName = FundBuyInfoOutput.Detail[0].TransactionsName;
                }
            }
        }

        /// <summary>
        /// 基金选择页---老的
        /// </summary>
        private void FundSelect()
        {
            List<string> tempFundList = new List<string>();
            if (this.PurchaseFundListOutput != null)
            {
                foreach (ICQuerySpecialFundListOutputDetail fundItem in this.PurchaseFundListOutput.Detail)
                {
                    tempFundList.Add(fundItem.FundCode);
                }
            }

            tempFundList = fundBiz.GetPurchaseFundList(tempFundList);
            BuyFundStep1UIData = fundBiz.GetSelectFundUiData(tempFundList, null);
            pushTradeTrack(OldView, Mode.ToString(), VIEW_FUNDSELECT, string.Empty);
            OldView = VIEW_FUNDSELECT;
            HomeView.InitView();
            HomeView.RefreshUI();
        }

        /// <summary>
        /// Queries the call back. 查询基金买入信息的回调
        /// </summary>
        /// <param name='command'>
        /// Command.
        /// </param>
        private void QueryFundBuyInfoCallBack(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            MultiCommand cmd = (MultiCommand)command;


            foreach (BaseCommand baseCmd in cmd.CommandList)
            {
                if (baseCmd is ICQueryFundBuyInfoCommand)
                {
                    ICQueryFundBuyInfoCommand queryCmd = (ICQueryFundBuyInfoCommand)baseCmd;
                    FundBuyInfoOutput = queryCmd.Output;
                    break;
                }
            }
            AfterSelectedFund();
            PrepareUiData();
        }


        /// <summary>
        /// Anchored check for digits, at most one dot and at most two decimals: "100", "100.5",
        /// "100.25" and ".5" match, while "100.255", "1.2.3" and "-1" do not.
        /// </summary>
        public bool CheckTextFieldInput(string input)
        {
            string strRegex = @"^([0-9]*)([.]{0,1})([0-9]{0,2})$";
            return Regex.IsMatch(input, strRegex);
        }

        /// <summary>
        /// PurchaseInput carries the password into the purchase command built by FundPurchase.
        /// </summary>
        public void InputPassWord(string password)
        {
            this.PurchaseInput.Z_password = password;
        }

        //申购基金
        private void FundPurchase()
        {
            
            MultiCommand cmd = new MultiCommand();
            if (this.GetTransactionsCode() == "002")
            {
                this.PurchaseInput.CustomerNo = GlobalData.Instance.LoginOutput.CustomerNo;
                ICFundPurchaseCommand fundPurchaseCmd = fundBiz.GetFundPurchaseCommand(this, null, PurchaseInput);
                cmd.CommandList.Add(fundPurchaseCmd);
            }
            else if (this.GetTransactionsCode() == "001")
            {
                ICFundSubscribteCommand fundSubscribteCmd = fundBiz.GetFundSubscribteCommand(this, null, GlobalData.Instance.CustomNo, this.PurchaseInput.TransactionsAccount, this.PurchaseInput.FundCode, this.PurchaseInput.ShareType, this.PurchaseInput.Amount);
                cmd.CommandList.Add(fundSubscribteCmd);
            }
            cmd.Receiver = this;
            cmd.CallBack = FundPurchaseCallBack;

            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        /// <summary>
        /// A purchase result is stored and followed by a progress query; a subscribe result goes
        /// straight to the summary screen.
        /// </summary>
        private void FundPurchaseCallBack(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }

            MultiCommand cmd = (MultiCommand)command;
            foreach (BaseCommand baseCmd in cmd.CommandList)
            {
                if (baseCmd is ICFundPurchaseCommand)
                {
                    ICFundPurchaseCommand cmd1 = (ICFundPurchaseCommand)baseCmd;
                    FundPurchaseOutput = cmd1.Output;
                    QueryTimeProcess();
                }
                else if (baseCmd is ICFundSubscribteCommand)
                {
                    ICFundSubscribteCommand cmd2 = (ICFundSubscribteCommand)baseCmd;
                    ShowSubscribeResult(cmd2.Output);
                }
            }

        }

        //认购成功显示结果
        private void ShowSubscribeResult(ICFundSubscribteOutput subscribeOutput)
        {
            ComplexResultController controller = new ComplexResultController();
            ICommonViewProvider commonViewProvider = ObjectService.Get<ICommonViewProvider>();

            controller.SetHomeView(commonViewProvider.ComplexResultView);
            ComplexResultController.OtherParams param = new ComplexResultController.OtherParams();
            param.Title = "基金认购";
            param.ResultList.Add(new ComplexResultController.UIItem("认购基金", this.UiData.FundName));
            param.ResultList.Add(new ComplexResultController.UIItem("支付方式", this.UiData.TransactionsAccountName));
            param.ResultList.Add(new ComplexResultController.UIItem("交易金额", fundBiz.FormatEditDecimal(this.PurchaseInput.Amount) + "元"));
            param.ResultList.Add(new ComplexResultController.UIItem("交易结果:", subscribeOutput.Msg));
            controller.setOtherParams(param);
            controller.Notify = delegate(ControllerBase sender, ControllerNotifyArgs e)
            {
                if (e.NotifyType == ControllerNotifyType.CloseForAccept)
                {
                    // On accept, it tracks the return to EnterView, then closes the result screen,
                    // closes and drops child view 1, resets the index and closes this controller.
                    pushTradeTrack(OldView, Mode.ToString(), EnterView, string.Empty);
                    OldView = EnterView;
                    sender.Close(false);
                    viewList[1].CloseUI(false);
                    viewList.RemoveAt(1);
                    viewIndex = 0;
                    // base.Close calls the base implementation directly, which skips this class's
                    // Close override and its tracking, since the move was already tracked above.
                    base.Close(true);
                }
                else
                {
                    // Any other close returns to the trade view, so only the result screen is
                    // closed.
                    pushTradeTrack(OldView, Mode.ToString(), VIEW_TRADE, string.Empty);
                    OldView = VIEW_TRADE;
                    sender.Close();
                }
            };
            controller.Start();
            // The move to the result view is tracked after Start, with the formatted amount as the
            // extra value.
            pushTradeTrack(OldView, Mode.ToString(), VIEW_RESULT, fundBiz.FormatEditDecimal(this.PurchaseInput.Amount));
            OldView = VIEW_RESULT;
        }

        /// <summary>
        /// Builds the progress query from FundPurchaseOutput, passing the application number and
        /// transaction date through GetApplicationNO, and handles the reply in
        /// QueryTimeProcessCallback.
        /// </summary>
        private void QueryTimeProcess()
        {
            MultiCommand cmd = new MultiCommand();
            ICQuarelioQueryTodayTransactionsApplicationTimeProcessCommand queryTodayTransactionsApplicationTimeProcessCmd =
                fundBiz.GetQuarelioQueryTodayTransactionsApplicationTimeProcessCommand(this, null, GlobalData.Instance.CustomNo, GetApplicationNO(FundPurchaseOutput.ApplicationNo, FundPurchaseOutput.TransactionsDate), FundPurchaseOutput.TransactionsDate);
            cmd.CommandList.Add(queryTodayTransactionsApplicationTimeProcessCmd);
            cmd.Receiver = this;
            cmd.CallBack = QueryTimeProcessCallback;
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        /// <summary>
        /// Goes to show trade treaty UR.
        /// </summary>
        public void GoToShowTradeTreatyURL()
        {
            DocumentFileController dc = new DocumentFileController();
            dc.SetHomeView(HomeView.DocumentFileView);
            dc.Start("https://mobile.example/mobile/app/QuickYiPayProtocol.action", "快易付业务协议");
            UiData.IsSelect = true;
        }

        /// <summary>
        /// 查询交易订单进度.
        /// </summary>
        /// <param name="command">命令.</param>
        private void QueryTimeProcessCallback(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            MultiCommand cmd = (MultiCommand)command;


            foreach (BaseCommand baseCmd in cmd.CommandList)
            {
                if (baseCmd is ICQuarelioQueryTodayTransactionsApplicationTimeProcessCommand)
                {
                    //收到交易申请订单查询的结果命令
                    ICQuarelioQueryTodayTransactionsApplicationTimeProcessCommand queryCmd = (ICQuarelioQueryTodayTransactionsApplicationTimeProcessCommand)baseCmd;
                    if(queryCmd.Output.Detail.Count != 0){
                        List<SimpleTradeResultItem> resultList = new List<SimpleTradeResultItem>();
                        resultList.Add(new SimpleTradeResultItem(queryCmd.Output.Detail[0].StepFinished, "成功" + GetTransactionsName() + FundBiz.GetFormattedNumber(this.PurchaseInput.Amount, 2) + "元", queryCmd.Output.Detail[0].StepDate + ";" + queryCmd.Output.Detail[0].StepTitle));
                        for (int i = 1; i < queryCmd.Output.Detail.Count; ++i)
                        {
                            resultList.Add(new SimpleTradeResultItem(queryCmd.Output.Detail[i].StepFinished, queryCmd.Output.Detail[i].StepDate, queryCmd.Output.Detail[i].StepTitle));
                        }
                        SimpleTradeResultDataSource dataSource = new SimpleTradeResultDataSource("买入结果", resultList);
                        SimpleTradeResultController controller = SimpleTradeResultController.CreateNewInstance(0, dataSource);
                        controller.Notify += delegate(ControllerBase sender, ControllerNotifyArgs e)
                        {
                            if (e.NotifyType == ControllerNotifyType.CloseForAccept)
                            {
                                pushTradeTrack(OldView, Mode.ToString(), EnterView, string.Empty);
                                OldView = EnterView;
                                // The query-tracking record is sent only while the global
                                // NeedTrack flag is set; the empty-result branch below sets that
                                // flag.
                                if (GlobalData.Instance.NeedTrack)
                                {
                                    pushQueryTrack("view_buy",GlobalData.Instance.TradeType,GlobalData.Instance.OldView);
                                }
                                sender.Close(false);
                                viewList[1].CloseUI(false);
                                viewList.RemoveAt(1);
				
                                // The index returns to 0 only after viewList[1] is closed and
                                // removed, and base.Close again bypasses this class's tracking in
                                // Close.
                                viewIndex = 0;
                                base.Close(true);
				
                            }
                            else
                            {
                                pushTradeTrack(OldView, Mode.ToString(), VIEW_TRADE, string.Empty);
                                OldView = VIEW_TRADE;
                                sender.Close();
                            }
                        };
                        controller.Start();
                        pushTradeTrack(OldView, Mode.ToString(), VIEW_RESULT, FundBiz.GetFormattedNumber(this.PurchaseInput.Amount, 2));
                        OldView = VIEW_RESULT;
                    }else{
				    	// This branch records no pushTradeTrack call, so OldView still names the
				    	// trade view when the notice closes the flow.
				    	HomeView.ShowDialog("提示","委托已受理","确定",null,delegate(string obj) {
		                    viewList[1].CloseUI(false);
		                    viewList.RemoveAt(1);
		                    viewIndex = 0;
		                    base.Close(true);
		                }
		           	);
                        GlobalData.Instance.NeedTrack=true;
                    }
                }
            }
        }

        /// <summary>
        /// Called from the selection view. It first shows the trade view as index 1 and tracks the
        /// move, then resolves the purchase fund code for the chosen row and queries buy info. In
        /// Subscribe mode only indexRow is used, against BuyFundStep1List.
        /// </summary>
        public void GoToBuyFundView(int indexRow,int indexSection,int type)
        {
            this.UiData.IsSelect = false;
            IBaseView nextView = HomeView.BuyFundView;
            this.viewIndex = 1;
            this.AddChildView(nextView);
            nextView.SetController(this);
            this.ShowCurrentView();
            pushTradeTrack(OldView, Mode.ToString(), VIEW_TRADE, string.Empty);
            OldView = VIEW_TRADE;
            if (this.Mode == WorkMode.Subscribe)
            {
                NameValue nv=BuyFundStep1List[indexRow];
                
                // The list code is mapped to the PurchaseFundCode of the matching global fund, and
                // the last match wins; with no match, FundCode keeps its previous value.
                foreach (ICQueryFundListOutputDetail fundItem in GlobalData.Instance.FundList.Detail)
                {
                    if (fundItem.FundCode == nv.Value)
                    {
                        PurchaseInput.FundCode = fundItem.PurchaseFundCode;
                    }
                }
                PurchaseInput.ShareType = "1";
                UiData.FundName = nv.Name;
            }
            else
            {
                // The grouped list is read at indexRow + 1, one row past the index the view
                // passes. When the code is missing from FundListMap, the method returns before
                // querying buy info.
                ListCellController.UIListCellItem selectItem=BuyFundStep1UIData.GroupList[type].FundList[indexSection][indexRow + 1];
                if (!GlobalData.Instance.FundListMap.ContainsKey(selectItem.FundCode))
                {
                    return;
                }
                ICQueryFundListOutputDetail fund = GlobalData.Instance.FundListMap[selectItem.FundCode];
                // Overwrites the shared UI item with the purchase code and its name; the loop
                // below then matches against that new code.
                selectItem.FundCode = fund.PurchaseFundCode;
                selectItem.FundName = fundBiz.GetFundName(selectItem.FundCode);
                foreach (ICQueryFundListOutputDetail fundItem in GlobalData.Instance.FundList.Detail)
                {
                    if (fundItem.FundCode == selectItem.FundCode)
                    {
                        PurchaseInput.FundCode = fundItem.PurchaseFundCode;
                    }
                }
                PurchaseInput.ShareType = "1";
                UiData.FundName = selectItem.FundName;
                // The account is cleared so that AfterSelectedFund picks the first account of the
                // newly chosen fund.
                PurchaseInput.TransactionsAccount = string.Empty;
                UiData.TransactionsAccountName = string.Empty;
            }
            QueryFundBuyInfo();
        }

        /// <summary>
        /// 关注基金
        /// </summary>
        public bool ToggleFollowFund(int type, int section,int row)
        {
            ListCellController.UIListCellItem uiFund = BuyFundStep1UIData.GroupList[type].FundList[section][row];
            bool isFollow = false;
            if (GlobalData.Instance.FollowFundSet.Contains(uiFund.FundCode))
            {
                GlobalData.Instance.FollowFundSet.Remove(uiFund.FundCode);
                uiFund.FocusIcon = "star_null";
            }
            else
            {
                GlobalData.Instance.FollowFundSet.Add(uiFund.FundCode);
                uiFund.FocusIcon = "Star";
                isFollow = true;
            }

            // The code list is taken once from the last group, before the rebuild below replaces
            // BuyFundStep1UIData, so later toggles reuse the same codes.
            if (fundList == null || fundList.Count == 0)
            {
                fundList = new List<string>();
                for (int j = 0; j < BuyFundStep1UIData.GroupList[BuyFundStep1UIData.GroupList.Count - 1].FundList.Count; j++)
                {
                    foreach (ListCellController.UIListCellItem uiListCellItem in BuyFundStep1UIData.GroupList[BuyFundStep1UIData.GroupList.Count - 1].FundList[j])
                    {
                        fundList.Add(uiListCellItem.FundCode);
                    }
                }
            }

            fundBiz.FollowFund(uiFund.FundCode, isFollow);
            BuyFundStep1UIData = fundBiz.GetSelectFundUiData(fundList, null);
            HomeView.RefreshUI();
            return isFollow;
        }

        /// <summary>
        /// 转化数据为千分位
        /// </summary>
        public String GetFormatstring(double d)
        {
            return FundBiz.GetFormattedNumber(d, 2);
        }

        /// <summary>
        /// 准备UI展示数据.
        /// </summary>
        private void PrepareUiData()
        {
            UiData.CellList.Clear();

            // A known fund name makes the fund row read-only, so a fund preset from outside or
            // chosen in the list cannot be changed on the trade view.
            if (!(string.IsNullOrEmpty(UiData.FundName)))
            {
                UiData.CellList.Add(new CellItem(CellType.SimpleDisableSelect, CellIdentity.Empty, "基金名称", UiData.FundName, "请选择基金", true));
            }
            else
            {
                UiData.CellList.Add(new CellItem(CellType.FundSelect, CellIdentity.FundSelect, "基金名称", UiData.FundName, "请选择基金", true));
            }

            UiData.CellList.Add(new CellItem(CellType.Blank, CellIdentity.Empty1, string.Empty, string.Empty, string.Empty, true));
            UiData.CellList.Add(new CellItem(CellType.BankSelect, CellIdentity.BankSelect, "支付方式", UiData.TransactionsAccountName, "请选择支付方式", true));
            // The balance row is added only when the chosen account's display name equals the
            // fixed name in this comparison.
            if(UiData.TransactionsAccountName!=null&&UiData.TransactionsAccountName == "微钱宝")
            {
                UiData.CellList.Add(new CellItem(CellType.CurrencyBalance, CellIdentity.Empty2, string.Empty,string.Empty, "请选择支付方式", true));
            }
            // The amount row's placeholder comes from GetTradeDownLimit with the loaded buy info
            // and the 元 unit.
            UiData.CellList.Add(new CellItem(CellType.AmountInput, CellIdentity.AmountInput, "买入金额", fundBiz.FormatEditDecimal(PurchaseInput.Amount), GetTradeDownLimit(this.FundBuyInfoOutput, "元"), true));
            // The last argument hides this row while the amount is zero, e.g. 0.00 hides it and
            // 12.50 shows it.
            UiData.CellList.Add(new CellItem(CellType.ChineseAmount, CellIdentity.ChineseAmount, "大写金额", FundBiz.ConvertToChineseNum(this.PurchaseInput.Amount), string.Empty, PurchaseInput.Amount > 0.00));
            UiData.CellList.Add(new CellItem(CellType.Treaty, CellIdentity.Treaty, string.Empty, string.Empty, string.Empty, true));
            UiData.CellList.Add(new CellItem(CellType.ConfirmButton, CellIdentity.ConfirmButton, string.Empty, string.Empty, string.Empty, true));
            // With OtherParam, the refresh happens only once index 1 is current; without it,
            // whichever view is current is refreshed.
            if (OtherParam != null)
            {
                if (viewIndex == 1)
                {
                    this.viewList[this.viewIndex].RefreshUI();
                }
            }
            else
            {
                this.viewList[this.viewIndex].RefreshUI();
            }
        }
        #endregion

        #region 关闭
        /// <summary>
        /// When there is no list to return to, either subscribe with a single fund or any entry
        /// through OtherParam, it tracks a move to EnterView and closes the controller, keeping
        /// only the first view. Otherwise, closing from the trade view tracks a return to the
        /// selection view, and closing from the selection view tracks a return to EnterView.
        /// </summary>
        public override void Close(bool animated)
        {
            if (Mode == WorkMode.Subscribe)
            {
                if (BuyFundStep1List.Count == 1 || OtherParam != null)
                {
                    pushTradeTrack(OldView, Mode.ToString(), EnterView, string.Empty);
                    OldView = EnterView;
                    viewIndex = 0;
                    // viewIndex is reset before base.Close, and the extra views are removed after
                    // it.
                    base.Close(animated);
                    viewList.RemoveRange(1, viewList.Count - 1);
                }
                else
                {
                    if (viewIndex == 1)
                    {
                        pushTradeTrack(OldView, Mode.ToString(), VIEW_FUNDSELECT, string.Empty);
                        OldView = VIEW_FUNDSELECT;
                    }
                    else
                    {
                        pushTradeTrack(OldView, Mode.ToString(), EnterView, string.Empty);
                        OldView = EnterView;
                    }
                    base.Close(animated);
                }
            }
            else
            {
            	if(OtherParam!=null){
                    pushTradeTrack(OldView, Mode.ToString(), EnterView, string.Empty);
                    OldView = EnterView;
                    // Only this OtherParam purchase exit also sends the query-tracking record,
                    // gated by NeedTrack as in the progress callback.
                    if (GlobalData.Instance.NeedTrack)
                    {
                        pushQueryTrack("view_buy",GlobalData.Instance.TradeType,GlobalData.Instance.OldView);
                    }
                    viewIndex = 0;
                    base.Close(animated);
                    viewList.RemoveRange(1, viewList.Count - 1);
            	}
	            else
	            {
	                if (viewIndex == 1)
	                {
	                    pushTradeTrack(OldView, Mode.ToString(), VIEW_FUNDSELECT, string.Empty);
	                    OldView = VIEW_FUNDSELECT;
	                }
	                else
	                {
	                    pushTradeTrack(OldView, Mode.ToString(), EnterView, string.Empty);
	                    OldView = EnterView;
	                }
	                base.Close(animated);
	            }
            }
        }
        #endregion

        #region internal classes
        /// <summary>
        /// 界面相关数据.
        /// </summary>
        public class UIData
        {
            public UIData()
            {
                CellList = new List<CellItem>();
            }

            public bool IsAgreeTreaty
            {
                get;
                set;
            }

            public string FundName
            {
                get;
                set;
            }

            public string TransactionsAccountName
            {
                get;
                set;
            }

            public List<CellItem> CellList
            {
                get;
                private set;
            }

            public bool IsSelect
            {
                get;
                set;
            }

            /// <summary>
            /// PrepareUiData must have built the cell list first, because FindItem returns null
            /// when the ChineseAmount cell is absent.
            /// </summary>
            public bool ChineseAmountExpanded
            {
                get
                {
                    return FindItem(CellIdentity.ChineseAmount).IsShow;
                }
                set { FindItem(CellIdentity.ChineseAmount).IsShow = value; }
            }
            /// <summary>屏幕第一次显示.</summary>
            public bool Firstinit
            {
                get;
                set;
            }

            public bool inputFocused
            {
                get;
                set;
            }

            /// <summary>
            /// Empties the cells and both display strings but leaves IsAgreeTreaty and IsSelect,
            /// which Reset sets itself.
            /// </summary>
            public void Clear()
            {
                CellList.Clear();
                FundName = string.Empty;
                TransactionsAccountName = string.Empty;
            }

            /// <summary>
            /// Linear scan that returns the first cell with the identity, or null when none exists.
            /// </summary>
            private CellItem FindItem(CellIdentity identity)
            {
                foreach (CellItem it in CellList)
                {
                    if (it.Identity == identity)
                    {
                        return it;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// 其它交易传递进来的参数
        /// </summary>
        public class OtherParams
        {
            public OtherParams()
            {
                Mode = WorkMode.Purchase;
            }

            public string EnterView
            {
                get;
                set;
            }

            /// <summary>
            /// Only the value "1" makes setOtherParams copy TransactionsAccount and
            /// TransactionsName into the input.
            /// </summary>
            public string ShareSource
            {
                get;
                set;
            }

            public string TransactionsAccount
            {
                get;
                set;
            }

            public string TransactionsName
            {
                get;
                set;
            }

            public string FundCode
            {
                get;
                set;
            }

            public string FundName
            {
                get;
                set;
            }

            public WorkMode Mode
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Subscribe maps to transaction code "001" and Purchase to "002"; a new controller starts
        /// in Purchase.
        /// </summary>
        public enum WorkMode
        {
            Subscribe = 0,
            Purchase = 1
        }
        #endregion
    }
}
