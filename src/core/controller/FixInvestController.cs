/*
 * Drives a multi-screen flow for creating, modifying, pausing and cancelling periodic fund
 * purchase, redemption and transfer plans. viewList holds up to three screens by index (type menu,
 * plan list, trade form). A separately started FundSelectController handles fund picking, so
 * NowView tracks what is on screen independently of viewIndex. Requests go out as MultiCommand
 * batches: queries return through QueryCallBack, which fills UiData and calls PrepareUiData to
 * rebuild rows, and submissions return through ResultCallBack. UiData.TradeType (0, 1 or 2) picks
 * the branch almost everywhere, and each step calls pushTradeTrack with OldView before replacing
 * it.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.mono.biz.gateway.client;

namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// Screens must sit in viewList in a fixed order: type menu at index 0, plan list at 1, trade
    /// form at 2. Every index-based cast below relies on that order.
    /// </summary>
    public class FixInvestController : BaseMultiViewChildControll<IFixInvestView>
    {
        /// <summary>
        /// UiData receives this controller so its SwithState property can read InputData later.
        /// InputData starts as an empty PurchaseInput and is refilled by SetDefaultTradeData or by
        /// copying an existing plan.
        /// </summary>
        public FixInvestController()
        {
            UiData = new UIData(this);
            InputData = new PurchaseInput();
        }

        /// <summary>
        /// Relative path appended to the fixed base address in GoToShowTradeTreatyURL.
        /// </summary>
        private const string TRADE_TREATY_URL = "/app/QuickYiPayProtocol.action";
        /// <summary>
        /// Base tracking type. GetPushTradeType appends a per-trade suffix, so a purchase is
        /// tracked as "fixinvest_purchase".
        /// </summary>
        private const string TRADE_TYPE = "fixinvest";
        /// <summary>
        /// View names passed to pushTradeTrack. They label screens for tracking only and are never
        /// used as viewList indices.
        /// </summary>
        private const string VIEW_FUNDSELECT = "view_fundselect";
        private const string VIEW_TRADE_FIRST = "view_trade";
        private const string VIEW_TRADE_SECOND = "view_trade_second";
        private const string VIEW_RESULT = "view_result";
        private const string VIEW_FIRST = "view_tradetype_select";
        private const string VIEW_SECOND = "view_tradeplan_list";
        /// <summary>
        /// Tracking suffix cached by FundSelect and reused by OnTitleLeftButtonClicked. It stays
        /// null until a fund selection has started.
        /// </summary>
        private string pushTradeType;

        /// <summary>
        /// Created once by FundSelect and then reused, so its handlers are attached only on first
        /// use.
        /// </summary>
        public FundSelectController FundSelectCtl;
        /// <summary>
        /// Fund codes built by the last GetSelectFundUiData call and handed to
        /// FundSelectCtl.cellList.
        /// </summary>
        public List<string> fundList;
        /// <summary>
        /// Identifies which screen is showing. fundSelectView has no slot in viewList, so this can
        /// differ from viewIndex: while the fund selector is open, viewIndex is already VIEW_STEP2.
        /// </summary>
        public enum ViewType
        {
            firstView,
            listView,
            fundSelectView,
            tradeView
        }
        public ViewType NowView = ViewType.firstView;
        /// <summary>
        /// Name of the last tracked view. Each pushTradeTrack call passes it as the origin, after
        /// which it is replaced with the new view name.
        /// </summary>
        public string OldView = string.Empty;

        /// <summary>
        /// Indices into viewList. VIEW_STEP3 is used only as a view count when checking whether the
        /// trade form has been added.
        /// </summary>
        private const int VIEW_HOME = 0;
        private const int VIEW_STEP1 = 1;
        private const int VIEW_STEP2 = 2;
        private const int VIEW_STEP3 = 3;

        /// <summary>
        /// Must be true for UserClickConfirm to go on to validation. Reset sets it to true.
        /// </summary>
        public bool IsAgreeTreaty { get; set; }

        public UIData UiData { get; private set; }

        //交易类型代码
        public override string FuncCode
        {
            get { return "308"; }
        }

        /// <summary>
        /// Opens the agreement text in a DocumentFileController, titled with the agreement name.
        /// The address is the fixed base plus TRADE_TREATY_URL.
        /// </summary>
        public void GoToShowTradeTreatyURL()
        {
            DocumentFileController ctl = new DocumentFileController();
            ctl.SetHomeView(HomeView.DcoumentFileView);
            ctl.Start("https://mobile.fundco.example/mobile" + TRADE_TREATY_URL, "快易付业务协议");
        }

        /// <summary>
        /// The base reset runs first, then the agreement flag is restored, so a reset flow starts
        /// in the agreed state.
        /// </summary>
        public override void Reset()
        {
            base.Reset();

            //默认为“是”
            IsAgreeTreaty = true;
        }

        public override string Title
        {
            get
            {
                // The type menu has a fixed title. Deeper screens are titled by TradeType: 1 gives
                // the periodic redemption title, and an out-of-range value gives an empty string.
                if (viewIndex == VIEW_HOME)
                {
                    return "定期定额";
                }
                else
                {
                    switch (UiData.TradeType)
                    {
                        case 0: return "定期申购";
                        case 1: return "定期赎回";
                        case 2: return "定期转换";
                        default: return string.Empty;
                    }
                }
            }
        }
        /// <summary>
        /// The right title button acts only on the plan list, where it starts a new plan through
        /// FundSelect. QueryCallBack also calls it with null arguments to jump straight to fund
        /// selection when no plans exist.
        /// </summary>
        public override void OnTitleRightButtonClicked(object sender, EventArgs e)
        {
         
            if (viewIndex == VIEW_STEP1)
            {
                FundSelect();
            }
        }

        public PurchaseInput InputData { get; set; }

        /// <summary>
        /// Every child screen other than HomeView reloads through InitData when it appears. This is
        /// how UserClickStep1Menu, Modify and the fund selection callback get their data after
        /// ShowCurrentView.
        /// </summary>
        public override void OnViewAppear(IBaseView view)
        {
            base.OnViewAppear(view);

            if (view != HomeView)
            {
                InitData();
            }
        }

        /// <summary>
        /// 用户点击确认按钮
        /// </summary>
        public void UserClickConfirm()
        {

            // The agreement check runs before input validation, so a user who has not agreed sees
            // only that message.
            if (!IsAgreeTreaty)
            {
                ShowDialog("提示", "未同意《快易付业务协议》");
                return;
            }

            if (CheckInput())
            {

                // Password entry opens only after CheckInput passes. The prompt closes on any
                // notification, and only NotifyType 1 goes on to PasswordConfirm.
                SimplePasswordInputController ctl = new SimplePasswordInputController();
                ctl.SetHomeView(HomeView.SimplePasswordInputView);
                ctl.Notify += delegate(ControllerBase sender, ControllerNotifyArgs e)
                {
                    sender.Close();

                    if (e.NotifyType == 1)
                    {
                        PasswordConfirm();
                    }

                };

                ctl.Start();
            }
        }

        /// <summary>
        /// Each start puts NowView back on the type menu and tracks the move from "rightzoon" into
        /// it.
        /// </summary>
        public override void Start(bool animated)
        {
            base.Start(animated);
            NowView = ViewType.firstView;
            pushTradeTrack("rightzoon", TRADE_TYPE, VIEW_FIRST, string.Empty);
            OldView = VIEW_FIRST;
        }

        /// <summary>
        /// All six overloads share this body, and the compiler picks one by the static type of the
        /// second argument. ObjectTools.CopyProperties moves the shared PurchaseInput values into
        /// that input type.
        /// </summary>
        private void FillInputData(PurchaseInput input, ICFundFixedInvestmentPurchaseInput inputData)
        {
            ObjectTools.CopyProperties(input, inputData);
        }
        private void FillInputData(PurchaseInput input, ICFundFixedInvestmentPurchaseUpdateInput inputData)
        {
            ObjectTools.CopyProperties(input, inputData);
        }
        private void FillInputData(PurchaseInput input, ICFundFixedInvestmentRedeemInput inputData)
        {
            ObjectTools.CopyProperties(input, inputData);
        }
        private void FillInputData(PurchaseInput input, ICFundFixedInvestmentRedeemUpdateInput inputData)
        {
            ObjectTools.CopyProperties(input, inputData);
        }
        private void FillInputData(PurchaseInput input, ICFundFixedInvestmentTransferInput inputData)
        {
            ObjectTools.CopyProperties(input, inputData);
        }
        private void FillInputData(PurchaseInput input, ICFundFixedInvestmentTransferUpdateInput inputData)
        {
            ObjectTools.CopyProperties(input, inputData);
        }

        /// <summary>
        /// Builds a single submit command from TradeType and IsCreate. IsCreate true picks the
        /// new-plan command; false picks the update command for the plan that Modify loaded into
        /// InputData. The batch is then sent with ResultCallBack as its callback.
        /// </summary>
        private void PasswordConfirm()
        {
            MultiCommand multiCmd = new MultiCommand();
            switch (UiData.TradeType)
            {
                case 0:
                    //定期申购、定期申购修改
                    if (UiData.IsCreate)
                    {
                        ICFundFixedInvestmentPurchaseInput input
                            = new ICFundFixedInvestmentPurchaseInput();

                        FillInputData(InputData, input);

                        ICFundFixedInvestmentPurchaseCommand innerCommand 
                            = this.fundBiz.GetFundFixedInvestmentPurchaseCommand(this, null, input);
                        multiCmd.CommandList.Add(innerCommand);
                    }
                    else
                    {
                        ICFundFixedInvestmentPurchaseUpdateInput input 
                            = new ICFundFixedInvestmentPurchaseUpdateInput();

                        FillInputData(InputData, input);

                        ICFundFixedInvestmentPurchaseUpdateCommand innerCommand 
                            = fundBiz.GetFundFixedInvestmentPurchaseUpdateCommand(this, null, input);
                        multiCmd.CommandList.Add(innerCommand);
                    }
                    break;
                case 1:
                    //定期赎回、定期赎回修改
                    if (UiData.IsCreate)
                    {
                        ICFundFixedInvestmentRedeemInput input 
                            = new ICFundFixedInvestmentRedeemInput();

                        FillInputData(InputData, input);

                        ICFundFixedInvestmentRedeemCommand innerCommand 
                            = fundBiz.GetFundFixedInvestmentRedeemCommand(this, null, input);
                        multiCmd.CommandList.Add(innerCommand);
                    }
                    else
                    {
                        ICFundFixedInvestmentRedeemUpdateInput input 
                            = new ICFundFixedInvestmentRedeemUpdateInput();

                        FillInputData(InputData, input);

                        ICFundFixedInvestmentRedeemUpdateCommand innerCommand 
                            = fundBiz.GetFundFixedInvestmentRedeemUpdateCommand(this, null, input);
                        multiCmd.CommandList.Add(innerCommand);
                    }
                    break;
                case 2:
                    //定期转换、定期转换修改
                    if (UiData.IsCreate)
                    {
                        ICFundFixedInvestmentTransferInput input 
                            = new ICFundFixedInvestmentTransferInput();
                        FillInputData(InputData, input);

                        ICFundFixedInvestmentTransferCommand innerCommand 
                            = fundBiz.GetFundFixedInvestmentTransferCommand(this, null, input);
                        multiCmd.CommandList.Add(innerCommand);
                    }
                    else
                    {
                        ICFundFixedInvestmentTransferUpdateInput input 
                            = new ICFundFixedInvestmentTransferUpdateInput();

                        FillInputData(InputData, input);

                        ICFundFixedInvestmentTransferUpdateCommand innerCommand 
                            = fundBiz.GetFundFixedInvestmentTransferUpdateCommand(this, null, input);
                        multiCmd.CommandList.Add(innerCommand);
                    }
                    break;
                default:
                    break;
            }

            // Receiver and CallBack are set before AsynExecute so the reply is routed to
            // ResultCallBack on this controller.
            multiCmd.Receiver = this;
            multiCmd.CallBack = new CommandCallBack(ResultCallBack);
            BZCommandExecute.getInstance().AsynExecute(multiCmd);
        }

        /// <summary>
        /// 检查控件的输入
        /// </summary>
        private bool CheckInput()
        {

            // Collects every problem instead of stopping at the first, ending each with ";".
            // Example: a purchase with no fund, no account, Amount 50 and no buyInfoOutput gives
            // three messages. The trailing ";" is stripped and all of them appear in one dialog.
            string message = string.Empty;
            // For TradeType 2 an empty FundCode adds nothing here; transfers are checked through
            // OutFundCode below.
            if (string.IsNullOrEmpty(InputData.FundCode))
            {
                if (UiData.TradeType == 0) message += "请选择申购基金;";
                else if(UiData.TradeType == 1) message += "请选择赎回基金;";
            }
            if (string.IsNullOrEmpty(InputData.OutFundCode) && UiData.TradeType == 2)
            {
                message += "请选择转出基金;";
            }
            // Transfers settle on OutTransactionsAccount, while purchases and redemptions settle
            // on TransactionsAccount.
            if (UiData.TradeType == 2)
            {
                if (string.IsNullOrEmpty(InputData.OutTransactionsAccount))
                {
                    message += "请选择结算渠道;";
                }
            }
            else if (string.IsNullOrEmpty(InputData.TransactionsAccount))
            {
                message += "请选择结算渠道;";
            }
            // The minimum comes from the queried buy info when it exists. Without it, for example
            // after Modify clears buyInfoOutput, the floor is 100.
            if (UiData.buyInfoOutput != null)
            {
                if (InputData.Amount < UiData.buyInfoOutput.AppendMinAmount)
                {
                    message += "交易数量不能小于" + UiData.buyInfoOutput.AppendMinAmount + ";";
                }
            }
            else
            {
                if (InputData.Amount < 100)
                {
                    message += "交易数量不能小于100;";
                }
            }
            // The in fund is required only for transfers.
            if (UiData.TradeType == 2 && String.IsNullOrEmpty(InputData.InFundCode))
            {
                message += "请选择转入基金;";
            }

            if (message.EndsWith(";"))
            {
                message = message.Substring(0, message.Length - 1);
            }
            if (!String.IsNullOrEmpty(message))
            {
                ShowDialog("提示信息", message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 用户点击确定按钮
        /// </summary>
        public void UserClickSure()
        {
        }


        /// <summary>
        /// Stores the tapped plan row and opens the option panel on the plan list. Modify, Pause
        /// and Abandon later receive that row as tag.
        /// </summary>
        public void ShowOption(int row)
        {
            UiData.SelectIndex = row;
            ((IFixInvestStep2View)viewList[VIEW_STEP1]).ShowOption();
        }
        /// <summary>
        /// Switches the form into edit mode for the plan at index tag in the TradeType list.
        /// buyInfoOutput is cleared, so the amount floor falls back to 100. The form is added as
        /// the third view only if it is absent, then shown; its OnViewAppear reaches InitData,
        /// which goes straight to PrepareUiData because IsCreate is false.
        /// </summary>
        public void Modify(int tag, int tradeType)
        {
            if (viewIndex == 1)
            {
                ((IFixInvestStep2View)viewList[VIEW_STEP1]).HiddenOption();
            }
            UiData.IsCreate = false;
            UiData.buyInfoOutput = null;
            UiData.ModifyIndex = tag;
            SetDefaultTradeData(UiData.ModifyIndex);
            if (viewList.Count < 3)
            {
                IBaseView view = HomeView.FixInvestStep2View;
                view.SetController(this);
                AddChildView(view);
            }
            viewIndex = VIEW_STEP2;
            NowView = ViewType.tradeView;
            ((IFixInvestStep3View)viewList[VIEW_STEP2]).InitPage();
            ShowCurrentView();
        }
        /// <summary>
        /// Hides the option panel if the list is showing, asks for the password, and on
        /// confirmation sends a state change for the plan at index tag.
        /// </summary>
        public void Pause(int tag, int tradeType)
        {
            if (viewIndex == 1)
            {
                ((IFixInvestStep2View)viewList[VIEW_STEP1]).HiddenOption();
            }
            SimplePasswordInputController ctl = new SimplePasswordInputController();
            ctl.SetHomeView(HomeView.SimplePasswordInputView);
            ctl.Notify += delegate(ControllerBase sender, ControllerNotifyArgs e)
            {
                sender.Close();

                if (e.NotifyType == 1)
                {
                    passwordConfirmPause(tag, tradeType);
                }

            };

            ctl.Start();
        }
        /// <summary>
        /// An agreement whose state is "3" (labelled as paused by GetStateName) is sent state "5";
        /// any other state is sent "4". tag must be a valid index into Detail, RedeemDetail or
        /// TransferDetail for tradeType 0, 1 or 2.
        /// </summary>
        private void passwordConfirmPause(int tag, int tradeType)
        {
            MultiCommand multiCmd = new MultiCommand();
            switch (tradeType)
            {
                case 0:
                    if (UiData.FundFixedInvestmentQueryOutput.Detail[tag].AgreementState == "3")
                    {
                        ICFundFixedInvestmentStateUpdateCommand innerCommand 
                            = fundBiz.GetFundFixedInvestmentStateUpdateCommand(this, null, GlobalData.Instance.CustomNo, UiData.FundFixedInvestmentQueryOutput.Detail[tag].AgreementNo, "5");
                        multiCmd.CommandList.Add(innerCommand);
                    }
                    else
                    {
                        ICFundFixedInvestmentStateUpdateCommand innerCommand 
                            = fundBiz.GetFundFixedInvestmentStateUpdateCommand(this, null, GlobalData.Instance.CustomNo, UiData.FundFixedInvestmentQueryOutput.Detail[tag].AgreementNo, "4");
                        multiCmd.CommandList.Add(innerCommand);

                    }
                    break;
                case 1:
                    if (UiData.FundFixedInvestmentQueryOutput.RedeemDetail[tag].AgreementState == "3")
                    {
                        ICFundFixedInvestmentStateUpdateCommand innerCommand 
                            = fundBiz.GetFundFixedInvestmentStateUpdateCommand(this, null, GlobalData.Instance.CustomNo, UiData.FundFixedInvestmentQueryOutput.RedeemDetail[tag].AgreementNo, "5");
                        multiCmd.CommandList.Add(innerCommand);
                    }
                    else
                    {
                        ICFundFixedInvestmentStateUpdateCommand innerCommand 
                            = fundBiz.GetFundFixedInvestmentStateUpdateCommand(this, null, GlobalData.Instance.CustomNo, UiData.FundFixedInvestmentQueryOutput.RedeemDetail[tag].AgreementNo, "4");
                        multiCmd.CommandList.Add(innerCommand);

                    }
                    break;
                case 2:
                    if (UiData.FundFixedInvestmentQueryOutput.TransferDetail[tag].AgreementState == "3")
                    {
                        ICFundFixedInvestmentStateUpdateCommand innerCommand 
                            = fundBiz.GetFundFixedInvestmentStateUpdateCommand(this, null, GlobalData.Instance.CustomNo, UiData.FundFixedInvestmentQueryOutput.TransferDetail[tag].AgreementNo, "5");
                        multiCmd.CommandList.Add(innerCommand);
                    }
                    else
                    {
                        ICFundFixedInvestmentStateUpdateCommand innerCommand 
                            = fundBiz.GetFundFixedInvestmentStateUpdateCommand(this, null, GlobalData.Instance.CustomNo, UiData.FundFixedInvestmentQueryOutput.TransferDetail[tag].AgreementNo, "4");
                        multiCmd.CommandList.Add(innerCommand);

                    }
                    break;
                default:
                    break;
            }
            // The reply reaches ResultCallBack, which recognises the state-update command, shows
            // its message and reloads the list.
            multiCmd.Receiver = this;
            multiCmd.CallBack = new CommandCallBack(ResultCallBack);
            BZCommandExecute.getInstance().AsynExecute(multiCmd);
        }
        
        /// <summary>
        /// Same prompt flow as Pause, but confirmation leads to passwordConfirmAbandon.
        /// </summary>
        public void Abandon(int tag, int tradeType)
        {
            if (viewIndex == 1)
            {
                ((IFixInvestStep2View)viewList[VIEW_STEP1]).HiddenOption();
            }
            SimplePasswordInputController ctl = new SimplePasswordInputController();
            ctl.SetHomeView(HomeView.SimplePasswordInputView);
            ctl.Notify += delegate(ControllerBase sender, ControllerNotifyArgs e)
            {
                sender.Close();

                if (e.NotifyType == 1)
                {
                    passwordConfirmAbandon(tag, tradeType);
                }

            };

            ctl.Start();
            
        }
        /// <summary>
        /// Every trade type sends state "2", the value GetStateName labels as cancelled, for the
        /// agreement at index tag.
        /// </summary>
        private void passwordConfirmAbandon(int tag, int tradeType)
        {
            MultiCommand multiCmd = new MultiCommand();
            switch (tradeType)
            {
                case 0:
                    ICFundFixedInvestmentStateUpdateCommand cmd1 
                        = fundBiz.GetFundFixedInvestmentStateUpdateCommand(this, null, GlobalData.Instance.CustomNo, UiData.FundFixedInvestmentQueryOutput.Detail[tag].AgreementNo, "2");
                    multiCmd.CommandList.Add(cmd1);
                    break;
                case 1:
                    ICFundFixedInvestmentStateUpdateCommand cmd2 
                        = fundBiz.GetFundFixedInvestmentStateUpdateCommand(this, null, GlobalData.Instance.CustomNo, UiData.FundFixedInvestmentQueryOutput.RedeemDetail[tag].AgreementNo, "2");
                    multiCmd.CommandList.Add(cmd2);
                    break;
                case 2:
                    ICFundFixedInvestmentStateUpdateCommand cmd3
                        = fundBiz.GetFundFixedInvestmentStateUpdateCommand(this, null, GlobalData.Instance.CustomNo, UiData.FundFixedInvestmentQueryOutput.TransferDetail[tag].AgreementNo, "2");
                    multiCmd.CommandList.Add(cmd3);
                    break;
                default:
                    break;
            }
            multiCmd.Receiver = this;
            multiCmd.CallBack = new CommandCallBack(ResultCallBack);
            BZCommandExecute.getInstance().AsynExecute(multiCmd);
        }
        /// <summary>
        /// Resets the form for a new plan: weekly cycle ("W", "1") on date "1", zero amount, all
        /// fund codes and accounts empty, and TradeType copied from UiData. It ends by generating
        /// an unused project name, which needs TradeType to be set already.
        /// </summary>
        private void SetDefaultTradeData()
        {
            UiData.FixInvestStep2List.Clear();
            InputData.Amount = 0;
            InputData.CustomerNo = GlobalData.Instance.LoginOutput.CustomerNo;
            InputData.CycleUnit = "W";
            InputData.CycleValue = "1";
            InputData.FundCode = string.Empty;
            InputData.HasInit = true;
            InputData.SeparatelyCalculateFlag = "0";
            InputData.ShareType = string.Empty;
            InputData.TradeType = UiData.TradeType;
            InputData.TransactionsAccount = string.Empty;
            InputData.TransactionsDate = "1";
            UiData.TransactionsAccountName = string.Empty;
            InputData.OutFundCode = string.Empty;
            InputData.OutShareType = string.Empty;
            InputData.OutTransactionsAccount = string.Empty;
            InputData.InFundCode = string.Empty;
            InputData.InShareType = string.Empty;
            InputData.InTransactionsAccount = string.Empty;
            ChangeProjectName(InputData);
        }
        /// <summary>
        /// Loads the existing plan at modifyIndex into InputData by copying properties from the
        /// list that matches TradeType. TradeType is then set again from UiData, and the settlement
        /// account's display name is resolved, using the out account for transfers.
        /// </summary>
        private void SetDefaultTradeData(int modifyIndex)
        {
            if (UiData.TradeType == 0)
            {
                ICFundFixedInvestmentQueryOutputDetail detail = UiData.FundFixedInvestmentQueryOutput.Detail[modifyIndex];

                ObjectTools.CopyProperties(detail, InputData);
            }
            else if (UiData.TradeType == 1)
            {
                ICFundFixedInvestmentQueryOutputRedeemDetail detail = UiData.FundFixedInvestmentQueryOutput.RedeemDetail[modifyIndex];

                ObjectTools.CopyProperties(detail, InputData);
            }
            else if (UiData.TradeType == 2)
            {
                ICFundFixedInvestmentQueryOutputTransferDetail detail = UiData.FundFixedInvestmentQueryOutput.TransferDetail[modifyIndex];

                ObjectTools.CopyProperties(detail, InputData);
            }
            InputData.TradeType = UiData.TradeType;
            if (UiData.TradeType == 2)
            {
                UiData.TransactionsAccountName = GetTransactionsAccountName(InputData.OutTransactionsAccount);
            }
            else
            {
                UiData.TransactionsAccountName = GetTransactionsAccountName(InputData.TransactionsAccount);
            }
        }

        /// <summary>
        /// 选择菜单类型
        /// </summary>
        /// <param name="index"></param>
        public void UserClickStep1Menu(int index)
        {
            // index is the row in FixInvestStep1List, whose order (purchase, redemption, transfer)
            // matches TradeType 0, 1 and 2.
            UiData.TradeType = index;
            NowView = ViewType.listView;
            // The plan list is added as the second view only when just the menu exists, so
            // repeated visits reuse it.
            if (viewList.Count < 2)
            {
                IBaseView view = HomeView.FixInvestHomeView;
                view.SetController(this);
                AddChildView(view);
            }
            viewIndex = VIEW_STEP1;
            ((IFixInvestStep2View)viewList[viewIndex]).InitPage();
            // Showing the list triggers OnViewAppear, which runs the plan query in InitData.
            ShowCurrentView();

            pushTradeTrack(OldView, TRADE_TYPE, VIEW_SECOND, string.Empty);

            OldView = VIEW_SECOND;

            // viewIndex was just set to VIEW_STEP1, so the option panel is always hidden on entry.
            if (viewIndex == 1)
            {
                ((IFixInvestStep2View)viewList[VIEW_STEP1]).HiddenOption();
            }
        }
        /// <summary>
        /// 基金选择
        /// </summary>
        public void FundSelect()
        {

            // Handlers are attached only when the selector is first created. They read NowView and
            // UiData when each notification arrives, not at creation time.
            if (FundSelectCtl == null)
            {
                FundSelectCtl = new FundSelectController(null);
                FundSelectCtl.SelectDataDelegate += OnSelectFundCallback;

                //点击左上角返回时回调
                FundSelectCtl.Notify += delegate(ControllerBase sender, ControllerNotifyArgs e)
                {
                    // Returning from the selector when no plan of this type exists: the list view
                    // is closed and removed, leaving only the menu. Two tracking calls then walk
                    // back through the list name to the menu.
                    if (NowView == ViewType.fundSelectView)
                    {

                        if ((UiData.TradeType == 0 && UiData.FundFixedInvestmentQueryOutput.Detail.Count == 0) ||
                            (UiData.TradeType == 1 && UiData.FundFixedInvestmentQueryOutput.RedeemDetail.Count == 0) ||
                            (UiData.TradeType == 2 && UiData.FundFixedInvestmentQueryOutput.TransferDetail.Count == 0))
                        {
                            viewList[VIEW_STEP1].CloseUI();
                            viewIndex = VIEW_HOME;
                            // Starting at index 1 with Count - 1 entries removes every view after
                            // the menu.
                            viewList.RemoveRange(VIEW_STEP1, viewList.Count - 1);
                            NowView = ViewType.firstView;
                            pushTradeTrack(OldView, TRADE_TYPE + GetPushTradeType(UiData.TradeType), VIEW_SECOND, string.Empty);
                            OldView = VIEW_SECOND;
                            pushTradeTrack(OldView, TRADE_TYPE + GetPushTradeType(UiData.TradeType), VIEW_FIRST, string.Empty);
                            OldView = VIEW_FIRST;
                        }
                        else
                        {
                            // When plans exist, the list stays and only the selector closes.
                            NowView = ViewType.listView;
                            viewIndex = VIEW_STEP1;
                            pushTradeTrack(OldView, TRADE_TYPE + GetPushTradeType(UiData.TradeType), VIEW_SECOND, string.Empty);
                            OldView = VIEW_SECOND;

                            sender.Close();
                        }
                    }
                    else if (NowView == ViewType.tradeView)
                    {
                        // Returning from the trade form while the selector is still open: the form
                        // is closed and dropped from viewList, and the selector becomes the
                        // current screen again.
                        viewList[VIEW_STEP2].CloseUI();
                        viewIndex = VIEW_STEP1;
                        // Count - VIEW_STEP2 removes every view from the trade form onward.
                        viewList.RemoveRange(VIEW_STEP2, viewList.Count - VIEW_STEP2);
                        NowView = ViewType.fundSelectView;
                        pushTradeTrack(OldView, TRADE_TYPE + GetPushTradeType(UiData.TradeType), VIEW_FUNDSELECT, string.Empty);
                        OldView = VIEW_FUNDSELECT;
                    }
                    else
                    {
                        // Any other state uses the normal back handling.
                        OnTitleLeftButtonClicked(sender, e);
                    }
                };
            }
            // fundList holds whatever the last GetSelectFundUiData call built. Identity 0 marks a
            // main-fund pick, which OnSelectFundCallback routes accordingly.
            FundSelectCtl.cellList = fundList;
            FundSelectCtl.Identity = 0;

            // Transfers pick the fund to move out of; the other types put the trade name in the
            // title.
            if (UiData.TradeType == 2)
            {
                FundSelectCtl.ViewTitle = "请选择转出基金";
            }
            else
            {
                FundSelectCtl.ViewTitle = "请选择" + GetTradeTypeName(UiData.TradeType) + "基金";
            }
            FundSelectCtl.SetHomeView(GetFundSelectView());
            // viewIndex moves to VIEW_STEP2 even though the trade form may not be in viewList yet.
            // PrepareUiData's NowView check keeps it from refreshing that slot.
            viewIndex = VIEW_STEP2;

            // Defaults are set and IsCreate is marked before InitData runs, because InitData uses
            // IsCreate to choose between the cached fund list and a new query.
            SetDefaultTradeData();
            UiData.IsCreate = true;
            UiData.InputValue = 0.00;
            NowView = ViewType.fundSelectView;

            pushTradeType = GetPushTradeType(UiData.TradeType);

            pushTradeTrack(OldView, TRADE_TYPE + pushTradeType, VIEW_FUNDSELECT, string.Empty);
            OldView = VIEW_FUNDSELECT;
            FundSelectCtl.Start();
            // At VIEW_STEP2, InitData either rebuilds from the cached special fund list or queries
            // it. QueryCallBack then refreshes FundSelectCtl while FundCode is still empty.
            InitData();
        }
        /// <summary>
        /// Tracking suffix for each trade type; unknown types give an empty string.
        /// </summary>
        private string GetPushTradeType(int type)
        {
            switch (type)
            {
                case 0:
                    return "_purchase";
                case 1:
                    return "_redeem";
                case 2:
                    return "_transfer";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Picks the special fund list for tradeType, where 3 and any other value mean the
        /// transfer-in list. It keeps only codes that appear in the global home fund list with
        /// SupportFixedInvest "1"; the break adds each code at most once per detail. The result
        /// replaces fundList and is passed to fundBiz.GetSelectFundUiData.
        /// </summary>
        FundSelectController.FundUIData GetSelectFundUiData(int tradeType)
        {
            ICQuerySpecialFundListOutput output;

            if (tradeType == 0)
            {
                output = UiData.purchaseSpecialFundListOutput;
            }
            else if (tradeType == 1)
            {
                output = UiData.redeemSpecialFundListOutput;
            }
            else if (tradeType == 2)
            {
                output = UiData.transferOutSpecialFundListOutput;
            }
            else
            {
                output = UiData.transferInSpecialFundListOutput;
            }

            fundList = new List<string>();

            // A null output leaves fundList empty instead of failing.
            if (output != null)
            foreach (ICQuerySpecialFundListOutputDetail detail in output.Detail)
            {
                foreach (var item in GlobalData.Instance.QuarelioHomeFundList.Detail)
                {
                    if (detail.FundCode == item.FundCode && item.SupportFixedInvest == "1")
                    {
                        fundList.Add(detail.FundCode);
                        break;
                    }
                }
            }
            return fundBiz.GetSelectFundUiData(fundList, null); 
        }

        /// <summary>
        /// Handles taps on trade-form rows. Indexes outside FixInvestStep2List are ignored, and the
        /// rest branch on the row's identity.
        /// </summary>
        public void UserClickStep2Menu(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= UiData.FixInvestStep2List.Count)
            {
                return;
            }
            CellItem cell = UiData.FixInvestStep2List[rowIndex];

            // The main-fund row does nothing here.
            if (cell.Identity == CellIdentity.FundSelect)
            {
            }
            else if (cell.Identity == CellIdentity.BankSelect)
            {
                // Settlement accounts come from the fund's buy info, so a fund must be chosen
                // first. With no buy info loaded, the picker opens with an empty list.
                if (String.IsNullOrEmpty(InputData.FundCode))
                {
                    ShowDialog("提示信息", "请选择基金");
                    return;
                }
                List<NameValueEx> nvlist = new List<NameValueEx>();
                if (UiData.buyInfoOutput != null)
                {
                    foreach (ICFundTransactionsAccountDetail item in UiData.buyInfoOutput.Detail)
                    {

                        nvlist.Add(new NameValueEx(item.GetIcon(), item.FinancialAccountName, item.TransactionsAccount));
                    }
                }
                SimpleSelectDataSourceNameValueListImpl ds = new SimpleSelectDataSourceNameValueListImpl("结算渠道", 0/* 默认选择第一个 */, nvlist);
                SimpleSelectController ctl = SimpleSelectController.CreateNewInstance(0, ds);

                ctl.SelectDataDelegate = new SimpleSelectDataDelegate(OnSelectBankCallback);
                ctl.Mode = SimpleSelectController.WorkMode.IconNameValue;
                ctl.Start();

            }
            else if (cell.Identity == CellIdentity.FixedInvestCycle)
            {
                // Transfers need the out fund and other types need the main fund before the cycle
                // picker opens.
                if (UiData.TradeType == 2)
                {
                    if (string.IsNullOrEmpty(InputData.OutFundCode))
                    {
                        ShowDialog(string.Empty, "请选择转出基金");
                        return;
                    }
                }
                else if (string.IsNullOrEmpty(InputData.FundCode))
                {
                    ShowDialog(string.Empty, "请选择基金");
                    return;
                }
                List<NameValue> nvlist = new List<NameValue>();
                // The four cycle choices appear only when buy info is loaded or an existing plan
                // is being edited. Each value packs count and unit, e.g. "2,M" for every two
                // months.
                if (UiData.buyInfoOutput != null || !UiData.IsCreate)
                {
                    nvlist.Add(new NameValue("每周", "1,W"));
                    nvlist.Add(new NameValue("两周", "2,W"));
                    nvlist.Add(new NameValue("每月", "1,M"));
                    nvlist.Add(new NameValue("两月", "2,M"));
                }
                SimpleSelectDataSourceNameValueListImpl ds =
                   new SimpleSelectDataSourceNameValueListImpl("交易时间", 0/* 默认选择第一个 */, nvlist);
                SimpleSelectController ctl = SimpleSelectController.CreateNewInstance(0, ds);
                ctl.SelectDataDelegate = new SimpleSelectDataDelegate(OnSelectCycleCallback);

                ctl.Start();

            }
            else if (cell.Identity == CellIdentity.ToFundSelect)
            {
                // The transfer-in choices come from the transfer-in special funds, which
                // QueryFundBuyInfo fetched for the chosen out fund.
                if (string.IsNullOrEmpty(InputData.OutFundCode))
                {
                    ShowDialog(string.Empty, "请选择转出基金");
                    return;
                }

                // A fresh selector with Identity 3 is used for the in fund, separate from
                // FundSelectCtl. Its pick goes to OnSelectToFundCallback.
                FundSelectController ctl = new FundSelectController(GetSelectFundUiData(3));
                ctl.Identity = 3;
                ctl.ViewTitle = "请选择转入基金";
                ctl.SelectDataDelegate += new FundSelectController.FundSelectDataDelegate(OnSelectToFundCallback);
                ctl.SetHomeView(HomeView.FundSelectView);
                ctl.Start();
            }
        }
        /// <summary>
        /// 选择基金回调
        /// </summary>
        /// <param name="fundCode"></param>
        /// <param name="fundName"></param>
        private void OnSelectFundCallback(String fundCode, String fundName)
        {
            //判断上次选择的是否跟这次选择的是同一个。如果是则跳过
            if (InputData.FundCode == fundCode)
                return;

            //刷新基金数据

            InputData.FundCode = fundCode;
            // Purchases and redemptions read FundCode while transfers read OutFundCode, so one
            // pick sets both with share type "1". Buy info and the transfer-in list are then
            // queried for that fund.
            InputData.ShareType = "1";
            InputData.OutFundCode = fundCode;
            InputData.OutShareType =  "1";
            QueryFundBuyInfo();
        }
        private void OnSelectInFundCallback(String fundCode, String fundName)
        {
            //判断上次选择的是否跟这次选择的是同一个。如果是则跳过
            if (InputData.InFundCode == fundCode)
                return;

            //刷新基金数据

            InputData.InFundCode = fundCode;
            // The in fund takes the out side's settlement account and share type.
            InputData.InTransactionsAccount = InputData.OutTransactionsAccount;
            InputData.InShareType = InputData.OutShareType;
            // QueryFundBuyInfo still queries by FundCode, which holds the out fund for transfers.
            QueryFundBuyInfo();
        }
        /// <summary>
        /// Handles a pick from FundSelectCtl. The trade form is added if viewList has fewer than
        /// three views, then shown and tracked before the chosen code is stored. The later query
        /// reply refreshes the form with the fund.
        /// </summary>
        private void OnSelectFundCallback(FundSelectController sender, FundSelectController.FundSelectDataArgs args)
        {

            if (viewList.Count < VIEW_STEP3)
            {
                IBaseView view = HomeView.FixInvestStep2View;
                view.SetController(this);
                AddChildView(view);
            }
            NowView = ViewType.tradeView;
            viewIndex = VIEW_STEP2;
            ((IFixInvestStep3View)viewList[viewIndex]).InitPage();
            ShowCurrentView();

            pushTradeTrack(OldView, TRADE_TYPE + GetPushTradeType(UiData.TradeType), VIEW_TRADE_FIRST, string.Empty);

            OldView = VIEW_TRADE_FIRST;

            // Identity 0 to 2 set the main fund, and 3 sets the transfer-in fund.
            if (sender.Identity == 0 ||
                sender.Identity == 1 ||
                sender.Identity == 2)
            {
                OnSelectFundCallback(args.FundCode, args.FundName);
            }
            else if (sender.Identity == 3)
            {
                OnSelectInFundCallback(args.FundCode, args.FundName);
            }
        }

        /// <summary>
        /// Handles a pick from the separate transfer-in selector, which is closed first.
        /// </summary>
        private void OnSelectToFundCallback(FundSelectController sender, FundSelectController.FundSelectDataArgs args)
        {
            sender.Close();

            if (sender.Identity == 3)
            {
                OnSelectInFundCallback(args.FundCode, args.FundName);
            }
        }

        /// <summary>
        /// 选择代扣银行回调
        /// </summary>
        private void OnSelectBankCallback(SimpleSelectController sender, SimpleSelectDataArgs args)
        {
            // Types 0 and 1 store TransactionsAccount and type 2 stores OutTransactionsAccount.
            // The row then shows the picked name.
            sender.Close();
            if (UiData.TradeType < 2)
            {
                InputData.TransactionsAccount = args.SelectedData.Value;
            }
            else
            {
                InputData.OutTransactionsAccount = args.SelectedData.Value;
            }
            UiData.TransactionsAccountName = args.SelectedData.Name;
            PrepareUiData();
        }

        /// <summary>
        /// Splits a packed cycle value, so "2,W" gives ["2", "W"].
        /// </summary>
        private string[] GetFrequency(string value)
        {
            return value.Split(new char[] { ',' });
        }
        /// <summary>
        /// 交易时间回调
        /// </summary>
        private void OnSelectTransactionsDateCallback(SimpleSelectController sender, SimpleSelectDataArgs args)
        {

            // Stores the picked day value and rebuilds the rows so the cycle description updates.
            sender.Close();
            InputData.TransactionsDate = args.SelectedData.Value;
            PrepareUiData();
        }
        /// <summary>
        /// 转换时间周期的回调。
        /// </summary>
        private void OnSelectCycleCallback(SimpleSelectController sender, SimpleSelectDataArgs args)
        {

            // Two-stage pick: the cycle picker closes (passing false), then a day picker opens
            // whose choices depend on the unit.
            sender.Close(false);
            //设定显示信息
            //显示周期
            String showDate = args.SelectedData.Data.Name;

            // Index 0 is the count and index 1 is the unit, so "1,M" sets CycleValue "1" and
            // CycleUnit "M".
            string[] value = GetFrequency(args.SelectedData.Data.Value);
            InputData.CycleUnit = value[1];
            InputData.CycleValue = value[0];
            //用户没有选就选择1
            InputData.TransactionsDate = "1";
            //设置交易时间数据源
            List<NameValue> list = new List<NameValue>();

            // Weekly plans offer five weekdays valued "1" to "5", which CycleDesc maps back to
            // names. Monthly plans offer days 1 to 31.
            if ("W" == InputData.CycleUnit)
            {
                list.Add(new NameValue("周一", "1"));
                list.Add(new NameValue("周二", "2"));
                list.Add(new NameValue("周三", "3"));
                list.Add(new NameValue("周四", "4"));
                list.Add(new NameValue("周五", "5"));
            }
            else
            {
                for (int i = 1; i <= 31; i++)
                {
                    list.Add(new NameValue(string.Empty + i + string.Empty, string.Empty + i));
                }
            }

            SimpleSelectDataSourceNameValueListImpl ds =
                   new SimpleSelectDataSourceNameValueListImpl("交易时间", 0/* 默认选择第一个 */, list);
            SimpleSelectController ctl = SimpleSelectController.CreateNewInstance(0, ds);

            ctl.SelectDataDelegate = new SimpleSelectDataDelegate(OnSelectTransactionsDateCallback);
            ctl.Start();

        }


        /// <summary>
        /// Builds the same text as PurchaseInput.CycleDesc from explicit arguments. For "W", date
        /// must be "1" to "5" or the lookup fails. Examples: ("W", "2", "3") gives 每2周的周三, and
        /// ("M", "1", "15") gives 每月的15日.
        /// </summary>
        public string GetFrequency(string type, string value, string date)
        {
            if (type == "W")
            {
                string[] weeks = new string[] { "周一", "周二", "周三", "周四", "周五" };
                date = weeks[int.Parse(date) - 1];
                if (value == "1")
                {
                    return "每周的" + date;
                }
                else
                {
                    return "每" + value + "周的" + date;
                }
            }
            else
            {
                if (value == "1")
                {
                    return "每月的" + date + "日";
                }
                else
                {
                    return "每" + value + "月的" + date + "日";
                }
            }
        }
        /// <summary>
        /// Maps the separate-accounting flag: "1" and "0" get labels, and any other value gives an
        /// empty string.
        /// </summary>
        public string GetIncomeFlag(string f)
        {
            if (f == "1")
            {
                return "独立核算投资收益";
            }
            else if (f == "0")
            {
                return "未独立核算";
            }
            return string.Empty;
        }
        /// <summary>
        /// Years below 100, such as a default DateTime, show as "-". Other dates print as
        /// year-month-day with no zero padding.
        /// </summary>
        public string GetDate(DateTime date)
        {
            if (date.Year < 100)
            {
                return "-";
            }
            return date.Year + "-" + date.Month + "-" + date.Day;
        }
        /// <summary>
        /// Labels agreement states "1", "2" and "3"; any other state gives an empty string.
        /// </summary>
        public string GetStateName(string agreementState)
        {
            switch (agreementState)
            {
                case "1":
                    return "(正常)";
                case "2":
                    return "(取消)";
                case "3":
                    return "(暂停)";
                default:
                    break;
            }
            return string.Empty;
        }
        /// <summary>
        /// Handles every query batch. Each inner command is matched by type and its output stored
        /// in UiData. One batch may carry several, such as the buy-info and special-fund pair sent
        /// by QueryFundBuyInfo.
        /// </summary>
        private void QueryCallBack(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            MultiCommand multiCmd = (MultiCommand)command;

            foreach (BaseCommand cmd in multiCmd.CommandList)
            {
                if (cmd is ICQuerySpecialFundListCommand)
                {
                    ICQuerySpecialFundListCommand innerCommand = (ICQuerySpecialFundListCommand)cmd;

                    // Identity, set when the command was built, routes the list: 0 purchase, 1
                    // redemption, 2 transfer-out, 3 transfer-in.
                    if (innerCommand.Identity == 0)
                    {
                        UiData.purchaseSpecialFundListOutput = innerCommand.Output;
                    }
                    else if (innerCommand.Identity == 1)
                    {
                        UiData.redeemSpecialFundListOutput = innerCommand.Output;
                    }
                    else if (innerCommand.Identity == 2)
                    {
                        UiData.transferOutSpecialFundListOutput = innerCommand.Output;
                    }
                    else if (innerCommand.Identity == 3)
                    {
                        UiData.transferInSpecialFundListOutput = innerCommand.Output;
                    }
                }

                if (cmd is ICQueryFundBuyInfoCommand)
                {

                    ICQueryFundBuyInfoCommand innerCommand = (ICQueryFundBuyInfoCommand)cmd;
                    UiData.buyInfoOutput = innerCommand.Output;
                    // The first settlement account is preselected only when none is chosen yet. It
                    // fills both the main and the out account, so it serves any trade type.
                    if ((UiData.buyInfoOutput != null) && string.IsNullOrEmpty(InputData.TransactionsAccount))
                    {
                        if (UiData.buyInfoOutput.Detail.Count > 0)
                        {
                            ICFundTransactionsAccountDetail d = UiData.buyInfoOutput.Detail[0];
                            InputData.TransactionsAccount = d.TransactionsAccount;
                            InputData.OutTransactionsAccount = d.TransactionsAccount;
                            UiData.TransactionsAccountName = d.FinancialAccountName;
                        }
                    }
                    if (UiData.buyInfoOutput != null)
                    {
                        // Beyond the cases below, any other server flag keeps the current
                        // InputData flag. PrepareUiData also disables the switch when the flag is
                        // "9".
                        if (UiData.buyInfoOutput.SeparatelyCalculateFlag == "9")
                        {
                            //快易付独立核算选项，禁止设置，服务器传回表示可以进行独立核算
                            InputData.SeparatelyCalculateFlag = "0";
                        }
                        else if (UiData.buyInfoOutput.SeparatelyCalculateFlag == "0")
                        {
                            //允许设置，但是默认选项是false
                            InputData.SeparatelyCalculateFlag = "0";
                        }
                        else if (UiData.buyInfoOutput.SeparatelyCalculateFlag == "1")
                        {
                            //允许设置，默认选项是true
                            InputData.SeparatelyCalculateFlag = "1";
                        }
                    }
                }
                if (cmd is ICQueryFundShareListCommand)
                {
                    ICQueryFundShareListCommand innerCommand = (ICQueryFundShareListCommand)cmd;
                    // Detail and the account details are replaced wholesale by the latest share
                    // list.
                    UiData.Detail = innerCommand.Output.Detail;
                    UiData.TransactionsAccountDetail = innerCommand.Output.TransactionsAccountDetail;
                    // FundCodeList keeps codes unique, so a fund held in several share entries
                    // appears only once in FundList.
                    foreach (ICQueryFundShareListOutputDetail item in UiData.Detail)
                    {
                        if (!UiData.FundCodeList.Contains(item.FundCode))
                        {
                            UiData.FundCodeList.Add(item.FundCode);
                            UiData.FundList.Add(new NameValue(FundBiz.GetInstance().GetFundName(item.FundCode), item.FundCode));
                        }
                    }
                }

                if (cmd is ICFundFixedInvestmentQueryCommand)
                {
                    ICFundFixedInvestmentQueryCommand innerCommand = (ICFundFixedInvestmentQueryCommand)cmd;
                    UiData.FundFixedInvestmentQueryOutput = innerCommand.Output;

                    // AccountMap is rebuilt on every plan query. When an account repeats, the
                    // first name wins.
                    if (UiData.AccountMap != null)
                    {
                        UiData.AccountMap.Clear();
                    }
                    else
                    {
                        UiData.AccountMap = new Dictionary<string, string>();
                    }
                    foreach (ICFundTransactionsAccountDetail item in innerCommand.Output.TransactionsAccountDetail)
                    {
                        if (!UiData.AccountMap.ContainsKey(item.TransactionsAccount))
                        {
                            UiData.AccountMap.Add(item.TransactionsAccount, item.FinancialAccountName);
                        }
                    }
                }
            }
            // On the plan list with no plans of the current type, the flow jumps to fund selection
            // through the right-button handler and skips the refresh below.
            if (viewIndex == VIEW_STEP1)
            {
                if (UiData.TradeType == 0 && UiData.FundFixedInvestmentQueryOutput.Detail.Count == 0)
                {
                    //申购没有交易计划
                    OnTitleRightButtonClicked(null, EventArgs.Empty);
                    return;
                }
                if (UiData.TradeType == 1 && UiData.FundFixedInvestmentQueryOutput.RedeemDetail.Count == 0)
                {
                    //赎回没有交易计划
                    OnTitleRightButtonClicked(null, EventArgs.Empty);
                    return;
                }

                if (UiData.TradeType == 2 && UiData.FundFixedInvestmentQueryOutput.TransferDetail.Count == 0)
                {
                    //转换没有交易计划
                    OnTitleRightButtonClicked(null, EventArgs.Empty);
                    return;
                }
            }
            PrepareUiData();
            // Debug trace of the step and fund code before the selector refresh decision.
            log.Debug("now viewindex is :" + viewIndex + "FundCode is:" + InputData.FundCode);
            // While the fund selector is up and no fund is chosen, its list is rebuilt from the
            // newly stored special fund lists.
            if (viewIndex == VIEW_STEP2 && string.IsNullOrEmpty(InputData.FundCode))
            {
                FundSelectCtl.UiData = GetSelectFundUiData(UiData.TradeType);
                FundSelectCtl.RefreshUi();
            }
        }

        /// <summary>
        /// Handles submit and state-update replies, inspecting only the first inner command.
        /// </summary>
        private void ResultCallBack(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            MultiCommand multiCmd = (MultiCommand)command;
            BaseCommand baseCmd = null;

            if (multiCmd.CommandList.Count > 0)
            {

                baseCmd = multiCmd.CommandList[0];
            }

            if (baseCmd != null)
            {
                if (baseCmd is ICFundFixedInvestmentStateUpdateCommand)
                {
                    ICFundFixedInvestmentStateUpdateCommand innerCommand = (ICFundFixedInvestmentStateUpdateCommand)baseCmd;
                    // State changes show the server message. When it is dismissed, the plan query
                    // output is cleared and the list is queried again through InitData.
                    ShowDialog("提示信息", innerCommand.Output.Msg, () =>
                    {
                        if (viewIndex == VIEW_STEP1)
                        {
                            ((IFixInvestStep2View)viewList[VIEW_STEP1]).HiddenOption();
                        }
                        UiData.FundFixedInvestmentQueryOutput = null;
                        InitData();
                    });
                }
                else
                {
                    // Submissions open a result screen listing trade type, cycle text, fund names,
                    // amount, accounting choice (not shown for redemptions) and the server
                    // message.
                    ComplexResultController ctl = new ComplexResultController();
                    ctl.SetHomeView(HomeView.ComplexResultView);

                    ComplexResultController.OtherParams otherParams = new ComplexResultController.OtherParams();
                    otherParams.Title = "定期定额";
                    otherParams.ResultList.Add(new ComplexResultController.UIItem("交易类型", GetTradeTypeName(UiData.TradeType)));
                    otherParams.ResultList.Add(new ComplexResultController.UIItem("交易频率", InputData.CycleDesc));
                    if (UiData.TradeType == 2)
                    {
                        otherParams.ResultList.Add(new ComplexResultController.UIItem(GetTradeTypeName(UiData.TradeType) + "基金", fundBiz.GetFundName(InputData.OutFundCode)));
                        otherParams.ResultList.Add(new ComplexResultController.UIItem("转入基金", fundBiz.GetFundName(InputData.InFundCode)));
                    }
                    else
                    {
                        otherParams.ResultList.Add(new ComplexResultController.UIItem(GetTradeTypeName(UiData.TradeType) + "基金", fundBiz.GetFundName(InputData.FundCode)));
                    }
                    otherParams.ResultList.Add(new ComplexResultController.UIItem("交易数量", fundBiz.FormatEditDecimal(InputData.Amount)));
                    String incomeFlag = "独立核算";
                    // Any flag other than "1" is reported as not separately accounted.
                    if (InputData.SeparatelyCalculateFlag != "1")
                    {
                        incomeFlag = "非独立核算";
                    }
                    if (UiData.TradeType != 1)
                    {
                        otherParams.ResultList.Add(new ComplexResultController.UIItem("收益核算", incomeFlag));
                    }

                    otherParams.ResultList.Add(new ComplexResultController.UIItem("交易结果", baseCmd.BaseOutput.Msg));

                    ctl.setOtherParams(otherParams);
                    ctl.Notify = delegate(ControllerBase sender, ControllerNotifyArgs e)
                    {
                        sender.Close(false);
                        // NotifyType 1 closes the whole flow. NotifyType 3 returns to the plan
                        // list: it closes the fund selector's view for a new plan or the trade
                        // form for an edit, then trims viewList to the menu and list.
                        if (e.NotifyType == 1)
                        {
                            viewIndex = VIEW_HOME;
                            Close();
                            pushTradeTrack(OldView, TRADE_TYPE + GetPushTradeType(UiData.TradeType), "rightzoon", string.Empty);
                        }
                        else if (e.NotifyType == 3)
                        {
                            viewIndex = VIEW_STEP1;
                            NowView = ViewType.listView;
                            if (UiData.IsCreate)
                            {
                                FundSelectCtl.HomeView.CloseUI(true);
                            }
                            else
                            {
                                viewList[VIEW_STEP2].CloseUI();
                            }

                            viewList.RemoveRange(VIEW_STEP2, viewList.Count - VIEW_STEP2);

                            pushTradeTrack(OldView, TRADE_TYPE + GetPushTradeType(UiData.TradeType), VIEW_SECOND, string.Empty);

                            OldView = VIEW_SECOND;

                        }

                    };
                    // The result step is tracked with the formatted amount as the extra value.
                    pushTradeTrack(OldView, TRADE_TYPE + GetPushTradeType(UiData.TradeType), VIEW_RESULT, fundBiz.FormatEditDecimal(InputData.Amount));

                    OldView = VIEW_RESULT;

                    ctl.Start();
                }
            }
            // Runs after either branch once the command has passed CheckCommand. It clears only
            // HasInit and Amount, and the result rows were already built from the old values.
            InputData.Reset();
        }

        /// <summary>
        /// Loads data for the current viewIndex. Screens that need no new data just rebuild their
        /// rows.
        /// </summary>
        protected override void InitData()
        {
            MultiCommand multiCmd = new MultiCommand();

            if (viewIndex == VIEW_HOME)
            {
                //定期定额首页
                PrepareUiData();
            }
            else if (viewIndex == VIEW_STEP1)
            {
                // The plan list always queries every plan for the customer, with an empty second
                // filter.
                ICFundFixedInvestmentQueryCommand call = fundBiz.GetFundFixedInvestmentQueryCommand(this, null, GlobalData.Instance.CustomNo, string.Empty);

                multiCmd.CommandList.Add(call);
            }
            else if (viewIndex == VIEW_STEP2)
            {
                // New plans need the special fund list for the trade type. It is queried once per
                // type and cached in UiData, and the query's Identity is set to TradeType so
                // QueryCallBack stores it in the matching slot. Edits need no query.
                if (UiData.IsCreate)
                {
                    string tradeCode = string.Empty;
                    if (UiData.TradeType == 0)
                    {
                        tradeCode = "015";
                        if (UiData.purchaseSpecialFundListOutput != null)
                        {
                            PrepareUiData();
                            return;
                        }
                    }
                    else if (UiData.TradeType == 1)
                    {
                        tradeCode = "016";
                        if (UiData.redeemSpecialFundListOutput != null)
                        {
                            PrepareUiData();
                            return;
                        }
                    }
                    else
                    {
                        tradeCode = "017";
                        if (UiData.transferOutSpecialFundListOutput != null)
                        {
                            PrepareUiData();
                            return;
                        }
                    }
                    ICQuerySpecialFundListCommand call
                        = fundBiz.GetQuerySpecialFundListCommand(this, null, GlobalData.Instance.LoginOutput.CustomerNo,
                        tradeCode, string.Empty, string.Empty);
                    call.Identity = UiData.TradeType;
                    multiCmd.CommandList.Add(call);

                }
                else
                {
                    PrepareUiData();
                }
            }

            // An empty batch is never sent, for example on the menu or when a cached list was
            // used.
            if (multiCmd.CommandList.Count > 0)
            {
                multiCmd.Receiver = this;
                multiCmd.CallBack = new CommandCallBack(QueryCallBack);
                BZCommandExecute.getInstance().AsynExecute(multiCmd);
            }
        }

        /// <summary>
        /// Needs a chosen fund. Batches the buy-info query, which uses the trade code derived from
        /// TradeType, with a special fund list query for this fund and share type. That list is
        /// tagged Identity 3, so QueryCallBack files it as the transfer-in list.
        /// </summary>
        private void QueryFundBuyInfo()
        {
            if (string.IsNullOrEmpty(InputData.FundCode))
            {
                return;
            }
            MultiCommand multiCmd = new MultiCommand();

            ICQueryFundBuyInfoCommand call12
                = fundBiz.GetQueryFundBuyInfoCommand(this, null, GlobalData.Instance.CustomNo,
                    InputData.TradeCode, string.Empty, InputData.FundCode, InputData.ShareType);

            multiCmd.CommandList.Add(call12);

            ICQuerySpecialFundListCommand call13
                = fundBiz.GetQuerySpecialFundListCommand(this, null, GlobalData.Instance.CustomNo,
                "018", InputData.FundCode, InputData.ShareType);
            call13.Identity = 3;
            multiCmd.CommandList.Add(call13);

            multiCmd.Receiver = this;
            multiCmd.CallBack = new CommandCallBack(QueryCallBack);
            BZCommandExecute.getInstance().AsynExecute(multiCmd);
        }

        /// <summary>
        /// Works like QueryFundBuyInfo but sends only the buy-info command, again with
        /// QueryCallBack as the callback.
        /// </summary>
        private void QueryInFundBuyInfo()
        {
            if (string.IsNullOrEmpty(InputData.FundCode))
            {
                return;
            }
            MultiCommand multiCmd = new MultiCommand();
            ICQueryFundBuyInfoCommand call13
                = fundBiz.GetQueryFundBuyInfoCommand(this, null, GlobalData.Instance.CustomNo,
                    InputData.TradeCode, string.Empty, InputData.FundCode, InputData.ShareType);

            multiCmd.CommandList.Add(call13);
            multiCmd.Receiver = this;
            multiCmd.CallBack = new CommandCallBack(QueryCallBack);
            BZCommandExecute.getInstance().AsynExecute(multiCmd);
        }


        /// <summary>
        /// 用户点击左上角的返回按钮
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        public override void OnTitleLeftButtonClicked(object sender, EventArgs e)
        {
            // From the trade form, back leads to the fund selector: the form is closed and dropped
            // from viewList, and viewIndex returns to the list index.
            if (NowView == ViewType.tradeView)
            {
                viewList[VIEW_STEP2].CloseUI();
                viewIndex = VIEW_STEP1;
                viewList.RemoveRange(VIEW_STEP2, viewList.Count - VIEW_STEP2);
                NowView = ViewType.fundSelectView;
                pushTradeTrack(OldView, TRADE_TYPE + pushTradeType, VIEW_FUNDSELECT, string.Empty);
                OldView = VIEW_FUNDSELECT;
            }
            else
            {
                // Other screens are tracked (leaving the flow from the menu, or returning to the
                // menu from the list) and then handed to the base back handling.
                switch (viewIndex)
                {
                    case VIEW_HOME:
                        pushTradeTrack(OldView, TRADE_TYPE + pushTradeType, "rightzoon", string.Empty);
                        break;
                    case VIEW_STEP1:
                        pushTradeTrack(OldView, TRADE_TYPE + pushTradeType, VIEW_FIRST, string.Empty);
                        OldView = VIEW_FIRST;
                        break;
                }
                base.OnTitleLeftButtonClicked(sender, e);
            }
        }

        /// <summary>
        /// Rebuilds the row data for the current viewIndex and then refreshes that view.
        /// </summary>
        private void PrepareUiData()
        {
            if (viewIndex == VIEW_HOME)
            {
                UiData.Clear();

                // Row order matters, because UserClickStep1Menu treats the row index as TradeType.
                UiData.FixInvestStep1List.Add(new FunctionItem("定期申购", string.Empty, true, 0));
                UiData.FixInvestStep1List.Add(new FunctionItem("定期赎回", string.Empty, true, 0));
                UiData.FixInvestStep1List.Add(new FunctionItem("定期转换", string.Empty, true, 0));
            }
            else if (viewIndex == VIEW_STEP1)
            {


                UiData.BuyBankList.Clear();
                UiData.FundList.Clear();
                UiData.FundCodeList.Clear();
                UiData.DateList.Clear();
                // The plan list resets its lists and sets Page to 2 before adding the four cycle
                // options.
                UiData.Page = 2;
                UiData.DateList.Add(new NameValue("每周", "1,W"));
                UiData.DateList.Add(new NameValue("两周", "2,W"));
                UiData.DateList.Add(new NameValue("每月", "1,M"));
                UiData.DateList.Add(new NameValue("两月", "2,M"));
                // Empty cycle fields fall back to weekly, count 1, day 1; values already set are
                // kept.
                InputData.CycleUnit = GetDefaultData(InputData.CycleUnit, "W");
                InputData.CycleValue = GetDefaultData(InputData.CycleValue, "1");
                InputData.TransactionsDate = GetDefaultData(InputData.TransactionsDate, "1");
                InputData.CustomerNo = GlobalData.Instance.CustomNo;
            }
            else if (viewIndex == VIEW_STEP2)
            {
                UiData.FixInvestStep2List.Clear();
                UiData.FundList.Clear();
                UiData.InFundList.Clear();

                // Fund lists are rebuilt from whichever special fund lists are cached, and
                // transfers also fill InFundList.
                switch (UiData.TradeType)
                {
                    case 0:
                        if (UiData.purchaseSpecialFundListOutput != null)
                        {
                            foreach (ICQuerySpecialFundListOutputDetail item in UiData.purchaseSpecialFundListOutput.Detail)
                            {
                                UiData.FundList.Add(new NameValue(item.FundName, item.FundCode));
                            }
                        }
                        break;
                    case 1:
                        if (UiData.redeemSpecialFundListOutput != null)
                        {
                            foreach (ICQuerySpecialFundListOutputDetail item in UiData.redeemSpecialFundListOutput.Detail)
                            {
                                UiData.FundList.Add(new NameValue(item.FundName, item.FundCode));
                            }
                        }
                        break;
                    case 2:
                        if (UiData.transferOutSpecialFundListOutput != null)
                        {
                            foreach (ICQuerySpecialFundListOutputDetail item in UiData.transferOutSpecialFundListOutput.Detail)
                            {
                                UiData.FundList.Add(new NameValue(item.FundName, item.FundCode));
                            }
                        }
                        if (UiData.transferInSpecialFundListOutput != null)
                        {
                            foreach (ICQuerySpecialFundListOutputDetail item in UiData.transferInSpecialFundListOutput.Detail)
                            {

                                UiData.InFundList.Add(new NameValue(item.FundName, item.FundCode));
                            }
                        }
                        break;
                    default: break;
                }

                // A new plan shows a selectable fund row until a fund is chosen, then a locked
                // one, plus a selectable account row. An edit locks both, using the out fund for
                // transfers. Example: a new purchase with a fund chosen and buy info flag not "9"
                // gets eight rows: fund, account, blank, cycle, amount, accounting switch,
                // agreement, button.
                if (UiData.IsCreate)
                {
                    if (string.IsNullOrEmpty(InputData.FundCode))
                    {
                        UiData.FixInvestStep2List.Add(new CellItem(CellType.FundSelect, CellIdentity.FundSelect, GetTradeTypeName(InputData.TradeType) + "基金", fundBiz.GetFundName(InputData.FundCode)));
                    }
                    else
                    {
                        UiData.FixInvestStep2List.Add(new CellItem(CellType.SimpleDisableSelect, CellIdentity.Empty1, GetTradeTypeName(InputData.TradeType) + "基金", fundBiz.GetFundName(InputData.FundCode)));
                    }
                    UiData.FixInvestStep2List.Add(new CellItem(CellType.SimpleSelect, CellIdentity.BankSelect, "结算渠道", UiData.TransactionsAccountName));
                }
                else
                {
                    if (InputData.TradeType == 2)
                    {
                        UiData.FixInvestStep2List.Add(new CellItem(CellType.SimpleDisableSelect, CellIdentity.Empty1, GetTradeTypeName(InputData.TradeType) + "基金", fundBiz.GetFundName(InputData.OutFundCode)));
                    }
                    else
                    {
                        UiData.FixInvestStep2List.Add(new CellItem(CellType.SimpleDisableSelect, CellIdentity.Empty1, GetTradeTypeName(InputData.TradeType) + "基金", fundBiz.GetFundName(InputData.FundCode)));
                    }

                    UiData.FixInvestStep2List.Add(new CellItem(CellType.SimpleDisableSelect, CellIdentity.Empty2, "结算渠道", UiData.TransactionsAccountName));
                }
                UiData.FixInvestStep2List.Add(new CellItem(CellType.Blank, CellIdentity.Empty, string.Empty, String.Empty));
                UiData.FixInvestStep2List.Add(new CellItem(CellType.SimpleSelect, CellIdentity.FixedInvestCycle, "交易时间", InputData.CycleDesc));
                UiData.FixInvestStep2List.Add(new CellItem(CellType.AmountInput, CellIdentity.AmountInput, "每期" + GetTradeTypeName(InputData.TradeType), fundBiz.FormatEditDecimal(InputData.Amount), "请输入交易数量"));


                // Transfers add an in-fund row, which is selectable only when creating.
                if (InputData.TradeType == 2)
                {
                    if (UiData.IsCreate)
                    {
                        UiData.FixInvestStep2List.Add(new CellItem(CellType.FundSelect, CellIdentity.ToFundSelect, "转入基金", fundBiz.GetFundName(InputData.InFundCode)));
                    }
                    else
                    {
                        UiData.FixInvestStep2List.Add(new CellItem(CellType.SimpleDisableSelect, CellIdentity.Empty, "转入基金", fundBiz.GetFundName(InputData.InFundCode)));
                    }
                }


                // The accounting switch appears for new purchases and transfers. It is enabled
                // only when buy info exists and its flag is not "9".
                if (InputData.TradeType != 1 && UiData.IsCreate)
                {
                    if (UiData.buyInfoOutput != null && UiData.buyInfoOutput.SeparatelyCalculateFlag != "9")
                    {
                        UiData.FixInvestStep2List.Add(new CellItem(CellType.SimpleSwitch, CellIdentity.SeparatelyCalculate, "独立核算", InputData.SeparatelyCalculateFlag));
                    }
                    else
                    {
                        UiData.FixInvestStep2List.Add(new CellItem(CellType.SimpleDisabledSwitch, CellIdentity.SeparatelyCalculate, "独立核算", InputData.SeparatelyCalculateFlag));
                    }
                }
                // Only purchases show the agreement row that UserClickConfirm relies on.
                if (UiData.TradeType == 0)
                {
                    UiData.FixInvestStep2List.Add(new CellItem(CellType.Treaty, CellIdentity.Treaty));
                }
                UiData.FixInvestStep2List.Add(new CellItem(CellType.ConfirmButton, CellIdentity.ConfirmButton, "下一步"));
            }


            // While the fund selector is showing, viewIndex may point at a trade-form slot not yet
            // in viewList, so in that state only the list screen is refreshed.
            if (NowView != ViewType.fundSelectView)
            {
                viewList[viewIndex].RefreshUI();
            }
           else if(viewIndex == VIEW_STEP1)
            {
                viewList[viewIndex].RefreshUI();
            }
        }
        /// <summary>
        /// 返回数据，如果原数据对应空字符串则返回默认值。
        /// </summary>
        /// <param name="value">原始数据</param>
        /// <param name="defaultValue">默认数据</param>
        private string GetDefaultData(string value, string defaultValue)
        {
            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }
            return value;
        }

        /// <summary>
        /// 根据代扣帐号查找代扣帐号名称，如果没有返回代扣帐号本身
        /// </summary>
        /// <param name="transactionsAccount"></param>
        /// <returns></returns>
        private string GetTransactionsAccountName(string transactionsAccount)
        {
            // Looks the account up in the plan query's account details. An unknown account is
            // returned unchanged, and an empty one gives an empty string.
            if (string.IsNullOrEmpty(transactionsAccount))
            {
                return string.Empty;
            }
            if (UiData.FundFixedInvestmentQueryOutput != null)
            {
                foreach (ICFundTransactionsAccountDetail item in UiData.FundFixedInvestmentQueryOutput.TransactionsAccountDetail)
                {
                    if (item.TransactionsAccount == transactionsAccount)
                    {
                        return item.FinancialAccountName;
                    }
                }
            }
            return transactionsAccount;
        }

        /// <summary>
        /// Display names for TradeType 0 to 2. Other values give an empty string, so labels built
        /// from it read as just their suffix.
        /// </summary>
        private string GetTradeTypeName(int tradeType)
        {
            if (tradeType == 0)
            {
                return "申购";
            }
            else if (tradeType == 1)
            {
                return "赎回";
            }
            else if (tradeType == 2)
            {
                return "转换";
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取一个项目名称
        /// </summary>
        private void ChangeProjectName(PurchaseInput inputValue)
        {
            // Finds the first name made of the trade name plus a three-digit number that no
            // purchase, redemption or transfer plan uses. i starts at 1000 and is incremented
            // before use, and Substring(1) drops the leading 1, so the first candidate is "001"
            // and the last is "998". With no plan query loaded, the first candidate is taken at
            // once.
            int i = 1000;
            bool haveSameName = true;
            string tradeName = GetTradeTypeName(inputValue.TradeType);
            string name = tradeName + "000";
            while (haveSameName && i < 1998)
            {
                haveSameName = false;
                i++;
                name = tradeName + ("" + i).Substring(1);
                if (UiData.FundFixedInvestmentQueryOutput == null)
                {
                    break;
                }
                foreach (ICFundFixedInvestmentQueryOutputDetail detail in UiData.FundFixedInvestmentQueryOutput.Detail)
                {
                    if (name.Equals(detail.ProjectName))
                    {
                        haveSameName = true;
                        break;
                    }
                }
                // A match in any of the three lists moves on to the next number. If all numbers
                // are taken, the loop ends holding the last candidate.
                if (haveSameName)
                {
                    continue;
                }
                foreach (ICFundFixedInvestmentQueryOutputRedeemDetail detail in UiData.FundFixedInvestmentQueryOutput.RedeemDetail)
                {
                    if (name.Equals(detail.ProjectName))
                    {
                        haveSameName = true;
                        break;
                    }
                }
                if (haveSameName)
                {
                    continue;
                }
                foreach (ICFundFixedInvestmentQueryOutputTransferDetail detail in UiData.FundFixedInvestmentQueryOutput.TransferDetail)
                {
                    if (name.Equals(detail.ProjectName))
                    {
                        haveSameName = true;
                        break;
                    }
                }
            }
            inputValue.ProjectName = name;
        }


        /// <summary>
        /// Closing from the trade form when no plan of the current type exists first moves
        /// viewIndex back to the list index; a null plan query counts as zero plans.
        /// </summary>
        public override void Close(bool animated)
        {
            if (viewIndex == VIEW_STEP2)
            {
                //关闭界面的时候如果是第二步的交易类型都没有检测到则退回到第一步
                int detailLength = 0;

                if (UiData.FundFixedInvestmentQueryOutput != null)
                {
                    if (UiData.TradeType == 0)
                    {
                        detailLength = UiData.FundFixedInvestmentQueryOutput.Detail.Count;
                    }
                    else if (UiData.TradeType == 1)
                    {
                        detailLength = UiData.FundFixedInvestmentQueryOutput.RedeemDetail.Count;
                    }
                    else if (UiData.TradeType == 2)
                    {
                        detailLength = UiData.FundFixedInvestmentQueryOutput.TransferDetail.Count;
                    }
                }
                if (detailLength == 0)
                {
                    viewIndex = VIEW_STEP1;
                }
                base.Close(animated);
            }
            else
            {
                base.Close(animated);
            }
        }
        /// <summary>
        /// Screen state shared by the views: row lists, fund and account lists, cached query
        /// outputs and selection indexes. It keeps a controller reference only for SwithState.
        /// </summary>
        public class UIData
        {
            private FixInvestController controller;

            /// <summary>
            /// All lists start empty, and FundFixedInvestmentQueryOutput starts as a new object
            /// instead of null.
            /// </summary>
            public UIData(FixInvestController controller)
            {
                this.controller = controller;
                FixInvestStep1List = new List<FunctionItem>();
                FixInvestStep2List = new List<CellItem>();
                FundList = new List<NameValue>();
                BuyBankList = new List<NameValue>();
                DateList = new List<NameValue>();
                AccountMap = new Dictionary<string, string>();
                FundCodeList = new List<string>();
                InFundList = new List<NameValue>();
                RedeemBankList = new List<TransactionItem>();
                RedeemToList = new List<NameValue>();
                FundFixedInvestmentQueryOutput = new ICFundFixedInvestmentQueryOutput();
                MaxShareBalance = 0.0;
            }
            /// <summary>
            /// Clear this instance.
            /// </summary>
            public void Clear()
            {
                // Clears only the menu rows, cycle options and the two expand flags (set to 0
                // through VIEW_HOME). Cached outputs and fund lists are kept.
                FixInvestStep1List.Clear();
                DateList.Clear();
                ShouldExpand1 = VIEW_HOME;
                ShouldExpand2 = VIEW_HOME;
            }
            public List<FunctionItem> FixInvestStep1List { get; private set; }

            public List<CellItem> FixInvestStep2List { get; private set; }

            public int ShouldExpand1 { get; set; }

            public int ShouldExpand2 { get; set; }

            public double MaxShareBalance { get; set; }

            public Boolean Firstinit { get; set; }

            public Boolean inputFocused { get; set; }

            public IList<ICQueryFundShareListOutputDetail> Detail { get; set; }
            public IList<ICFundTransactionsAccountDetail> TransactionsAccountDetail { get; set; }
            public ICFundFixedInvestmentQueryOutput FundFixedInvestmentQueryOutput { get; set; }
            public ICQueryFundShareListOutputDetail FundDetail { get; set; }

            public ICQueryFundBuyInfoOutput buyInfoOutput { get; set; }
            public List<NameValue> FundList { get; set; }
            public List<NameValue> InFundList { get; set; }
            public Dictionary<string, string> AccountMap { get; set; }
            public List<string> FundCodeList { get; set; }

            public List<NameValue> BuyBankList { get; set; }
            public List<TransactionItem> RedeemBankList { get; set; }


            public List<NameValue> RedeemToList { get; set; }

            public List<NameValue> DateList { get; set; }
            public int TradeType { get; set; }
            public int Page { get; set; }
            public double InputValue { get; set; }
            /// <summary>
            /// Reads InputData live, so it reflects the flag set by QueryCallBack or by the switch
            /// row.
            /// </summary>
            public bool SwithState
            {
                get
                {
                    return controller.InputData.SeparatelyCalculateFlag == "1";
                }
            }

            /// <summary>
            /// True for a new plan (set in FundSelect) and false while editing (set in Modify). It
            /// chooses between create and update commands and between editable and locked rows.
            /// </summary>
            public bool IsCreate { get; set; }

            public int ModifyIndex { get; set; }

            public int SelectIndex { get; set; }

            /// <summary>
            /// Filled by QueryCallBack according to the command's Identity, and checked in InitData
            /// so the query is not repeated.
            /// </summary>
            public ICQuerySpecialFundListOutput purchaseSpecialFundListOutput { get; set; }
            public ICQuerySpecialFundListOutput redeemSpecialFundListOutput { get; set; }
            public ICQuerySpecialFundListOutput transferInSpecialFundListOutput { get; set; }
            public ICQuerySpecialFundListOutput transferOutSpecialFundListOutput { get; set; }
            public string TransactionsAccountName
            {
                get;
                set;
            }

        }


        /// <summary>
        /// Form model for every trade type. It extends the purchase-update input with out and in
        /// fields for transfers, a project name and display helpers; PasswordConfirm copies it into
        /// whichever typed input is sent.
        /// </summary>
        public class PurchaseInput : ICFundFixedInvestmentPurchaseUpdateInput
        {
            public PurchaseInput()
                : base()
            {
            }

            public string OutFundCode
            {
                get;
                set;
            }
            public string OutShareType
            {
                get;
                set;
            }
            public string OutTransactionsAccount
            {
                get;
                set;
            }
            public string InFundCode
            {
                get;
                set;
            }
            public string InShareType
            {
                get;
                set;
            }
            public string InTransactionsAccount
            {
                get;
                set;
            }
            public string ProjectName
            {
                get;
                set;
            }
            /// <summary>
            /// Readable cycle text. Unit "W", value "1", date "2" gives 每周的周二; unit "M", value "2",
            /// date "10" gives 每2月的10日. Weekly plans need TransactionsDate "1" to "5".
            /// </summary>
            public string CycleDesc
            {
                get
                {
                    if (CycleUnit == "W")
                    {
                        string[] weeks = new string[] { "周一", "周二", "周三", "周四", "周五" };
                        string date = weeks[int.Parse(TransactionsDate) - 1];
                        if (CycleValue == "1")
                        {
                            return "每周的" + date;
                        }
                        else
                        {
                            return "每" + CycleValue + "周的" + date;
                        }
                    }
                    else
                    {
                        if (CycleValue == "1")
                        {
                            return "每月的" + TransactionsDate + "日";
                        }
                        else
                        {
                            return "每" + CycleValue + "月的" + TransactionsDate + "日";
                        }
                    }
                }
            }
            /// <summary>
            /// 0申购1赎回2转换
            /// </summary>
            public int TradeType
            {
                get;
                set;
            }

            /// <summary>
            /// 用于查询交易信息时的交易码
            /// </summary>
            /// <value>The trade code.</value>
            public string TradeCode
            {
                // Any TradeType other than 0 or 1 maps to the transfer code; these are the same
                // codes InitData uses.
                get
                {
                    if (TradeType == 0)
                    {
                        return "015";
                    }
                    else if (TradeType == 1)
                    {
                        return "016";
                    }
                    else
                    {
                        return "017";
                    }
                }
            }

            public bool HasInit
            {
                get;
                set;
            }

            /// <summary>
            /// Reset this instance.
            /// </summary>
            public void Reset()
            {
                // Only these two fields are reset. Codes, accounts and cycle stay until
                // SetDefaultTradeData or a plan copy replaces them.
                HasInit = false;
                Amount = 0.00;
            }
        }
    }
}
