/*
 * Drives the automatic-saving screens for fixed investment plans. It loads the customer's existing
 * plans and the accounts that can open one, builds list and picker data, and sends open, update
 * and state-change requests. InitData batches two queries into one MultiCommand and runs it
 * asynchronously. QueryCallBack stores both outputs, and InitOutput then fills UiData and
 * refreshes the home view. Picker callbacks write user choices into UiData.OpenInput or
 * UiData.UpdateInput, depending on UiData.operateType. Each write request first shows a password
 * prompt, copies UiData into a reused request object, and calls InitData again when the reply
 * arrives.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// Child controller of a multi-view host. The inherited viewList and viewIndex hold the stack
    /// of child views this controller pushes with AddChildView and pops in MyCloseUI.
    /// </summary>
    public class AutomaticSaveController : BaseMultiViewChildControll<IAutomaticSaveView>
    {
        /// <summary>
        /// Creates the request objects once. The open, update and state-update request objects are
        /// then reused and overwritten field by field on every submission, while the output objects
        /// are replaced by each reply.
        /// </summary>
        public AutomaticSaveController()
        {
            UiData = new UIData();
            currencyFixedInvestmentOpenInput = new ICQuarelioCurrencyFixedInvestmentOpenInput();
            currencyFixedInvestmentOpenOutput = new ICQuarelioCurrencyFixedInvestmentOpenOutput();
            currencyFixedInvestmentStateUpdateInput = new ICQuarelioCurrencyFixedInvestmentStateUpdateInput();
            currencyFixedInvestmentStateUpdateOutput = new ICQuarelioCurrencyFixedInvestmentStateUpdateOutput();
            CustomerPasswordSetInput = new ICCustomerPasswordSetInput();
            currencyFixedInvestmentUpdateInput = new ICQuarelioCurrencyFixedInvestmentUpdateInput();
            currencyFixedInvestmentUpdateOutput = new ICQuarelioCurrencyFixedInvestmentUpdateOutput();
        }


        /// <summary>
        /// Holds the existing plans. Its Detail and TransactionsAccountDetail lists are read as
        /// parallel lists by index, so entry i of one is paired with entry i of the other.
        /// </summary>
        public ICQuarelioCurrencyFixedInvestmentQueryOutput output { get; set; }
        //开通自动攒钱服务，定投申请，定投明细
        public ICQuarelioCurrencyFixedInvestmentOpenInput currencyFixedInvestmentOpenInput { get; set; }
        //更新（暂停/开放）定投
        public ICQuarelioCurrencyFixedInvestmentStateUpdateInput currencyFixedInvestmentStateUpdateInput { get; set; }
        public ICQuarelioCurrencyFixedInvestmentStateUpdateOutput currencyFixedInvestmentStateUpdateOutput { get; set; }
        //修改定投计划
        public ICQuarelioCurrencyFixedInvestmentUpdateInput currencyFixedInvestmentUpdateInput { get; set; }
        public ICQuarelioCurrencyFixedInvestmentUpdateOutput currencyFixedInvestmentUpdateOutput { get; set; }
        public ICQuarelioCurrencyFixedInvestmentOpenOutput currencyFixedInvestmentOpenOutput { get; set; } 
        //查询能开通定投的银行卡
        public ICQuarelioCurrencyFixedInvestmentOpenInfoQueryOutput output1{ get; set; }
        public ICQuarelioQueryCustomerInfoOutput QueryCustomerInfoOutput { get; set; }
        //查询当前客户是否做过该产品定投
        public ICQuarelioCurrencyFixedInvestmentQueryOutput output2 { get; set; }
        public ICQuarelioTransactionsAccountCardQueryInput input { get; set; }
        //可投金额的个数
        public int Count { get; private set; }
        public int Count1 { get; private set; }
        public int list_hight { get; private set; }
        public int cell_hight { get; set; }

        /// <summary>
        /// Created once in the constructor and never replaced, so views can keep a reference to it.
        /// InitData clears its lists instead of creating a new instance.
        /// </summary>
        public UIData UiData { get; private set; }
        public ICCustomerPasswordSetInput CustomerPasswordSetInput { get; set; }


        public override string Title
        {
            get { return "自动攒钱"; }
        }

        public override string FuncCode
        {
            get { return "332"; }
        }

        /// <summary>
        /// Binds the add/edit view to this controller so its actions call back here, then pushes it
        /// onto the view stack and shows it.
        /// </summary>
        public void ShowRegisterView()
        {
            IBaseView v = HomeView.AddAutoSaveView;
            v.SetController(this);
            this.AddChildView(v);
            this.ShowCurrentView();
        }

        /// <summary>
        /// Pushes the prompt view on top of whatever views are still open. It is called after an
        /// open or update reply.
        /// </summary>
        public void ShowSuccessView()
        {
            IBaseView v = HomeView.PromptMessageView;
            v.SetController(this);
            this.AddChildView(v);
            this.ShowCurrentView();
        }

        public void AddAutoClick()
        {
            // Asks the global event system to show the ADDAUTOMATIC_SAVE function rather than
            // pushing a view directly.
            GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION, ClientFunction.ADDAUTOMATIC_SAVE));
        }

        /// <summary>
        /// 输入密码
        /// </summary>
        /// <param name="password"></param>
        public void InputPassWord(String password) {
            // Only stores the password on the shared open request. CurrencyFixedInvestmentOpen
            // later overwrites Z_password with the password typed in its own prompt.
            currencyFixedInvestmentOpenInput.Z_password = password;
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        protected override void InitData()
        {
            // Clears the plan list and the unopened-card details so that the reply rebuilds them
            // instead of appending duplicates. AntoBankList is cleared later, inside
            // GetUnopenedBankCards.
            UiData.Clear();
            input = new ICQuarelioTransactionsAccountCardQueryInput();
            MultiCommand multi = new MultiCommand();
            // Both queries go into one MultiCommand, so QueryCallBack runs once with both results.
            // The existing-plan query passes null for its two other arguments.
            ICQuarelioCurrencyFixedInvestmentQueryCommand cmd = fundBiz.GetQuarelioCurrencyFixedInvestmentQueryCommand(this, null, GlobalData.Instance.CustomNo, null);
            ICQuarelioCurrencyFixedInvestmentOpenInfoQueryCommand cmd1 = fundBiz.GetQuarelioCurrencyFixedInvestmentOpenInfoQueryCommand(this, null, GlobalData.Instance.CustomNo);
            multi.CommandList.Add(cmd);
            multi.CommandList.Add(cmd1);
            multi.Receiver = this;
            multi.CallBack = QueryCallBack;
            // Runs asynchronously, so this method returns before any data arrives. The lists stay
            // empty until QueryCallBack fills them.
            BZCommandExecute.getInstance().AsynExecute(multi);
        }

        public void QueryCallBack(BaseCommand command)
        {
            // On a failed batch it stops here, leaving output, output1 and the just-cleared lists
            // as they are.
            if (!CheckCommand(command)) return;
            MultiCommand multi = (MultiCommand)command;
            // Results are matched by command type, not by position, so the order of CommandList
            // does not matter here.
            foreach (BaseCommand cmd in multi.CommandList)
            {
                if (cmd is ICQuarelioCurrencyFixedInvestmentQueryCommand)
                {
                    //当前客户存在的定投计划
                    ICQuarelioCurrencyFixedInvestmentQueryCommand cmd1 = cmd as ICQuarelioCurrencyFixedInvestmentQueryCommand;
                    output = cmd1.Output;
                }
                else if (cmd is ICQuarelioCurrencyFixedInvestmentOpenInfoQueryCommand)
                {
                    //可以开通的理财账户
                    ICQuarelioCurrencyFixedInvestmentOpenInfoQueryCommand cmd1 = cmd as ICQuarelioCurrencyFixedInvestmentOpenInfoQueryCommand;
                    output1 = cmd1.Output;
                }
            }
            // Called only after both outputs are stored, because PrepareUiData and
            // GetUnopenedBankCards read output and output1 together.
            InitOutput();
        }

        public void InitOutput()
        {
            // output and its Detail list must be non-null here; a batch without the plan query
            // leaves output at its earlier value.
            Count = output.Detail.Count;
            PrepareUiData();
        }

        private void PrepareUiData()
        {
            // Index i pairs Detail[i] (amount, date, state, agreement, account) with
            // TransactionsAccountDetail[i] (name and payment identifiers).
            // TransactionsAccountDetail must therefore have at least Count entries.
            for (int i = 0; i < Count; i++)
            {
                // The bankImage argument is PaySeatNo and BankNo joined by an underscore; for
                // example, PaySeatNo "01" and BankNo "007" give "01_007". The amount goes through
                // Format before it is stored.
                UiData.AutoSaveListlist.Add(new AutoSaveListItem(output.TransactionsAccountDetail[i].FinancialAccountName, output.TransactionsAccountDetail[i].PaySeatNo + "_" + output.TransactionsAccountDetail[i].BankNo, Format(output.Detail[i].Amount), output.Detail[i].TransactionsDate, output.Detail[i].AgreementState, output.Detail[i].AgreementNo, output.Detail[i].TransactionsAccount));
            }
            // Card filtering runs after the plan list is built and before the refresh, so the view
            // sees both lists updated together.
            GetUnopenedBankCards();
            HomeView.RefreshUI();
        }

        /// <summary>
        /// 添加自动攒钱银行卡
        /// </summary>
        public void GetUnopenedBankCards()
        {     
            // Both lists are rebuilt in step. Entries at the same index in AntoBankList and
            // NotOpenInfoQueryOutputDetail describe the same card, and a match removes both
            // together.
            UiData.AntoBankList.Clear();
            UiData.NotOpenInfoQueryOutputDetail.Clear();
            for (int i = 0; i < output1.Detail.Count; i++)
            {
                CurrencyFixedInvestmentOpenInfoQueryOutputDetail cus = new CurrencyFixedInvestmentOpenInfoQueryOutputDetail(output1.Detail[i].TransactionsAccount, output1.Detail[i].TransactionsName, output1.Detail[i].BankAccount, output1.Detail[i].PaySeatNo, output1.Detail[i].BankNo);

                // The label is the account name followed by the last four characters of
                // BankAccount in brackets; for example, name A and account 12345678 give
                // "A[5678]". BankAccount needs at least four characters, or Substring throws. The
                // value is TransactionsAccount, which OnSelectDisplayModeCallback matches later.
                NameValueEx ex = new NameValueEx(string.Empty, output1.Detail[i].TransactionsName + "[" + output1.Detail[i].BankAccount.Substring(output1.Detail[i].BankAccount.Length - 4, 4) + "]", output1.Detail[i].TransactionsAccount);
                UiData.AntoBankList.Add(ex);
                UiData.NotOpenInfoQueryOutputDetail.Add(cus);
                // Drops a card that already has a plan by comparing its TransactionsAccount with
                // each existing plan's account. The bound is output.Detail.Count while the index
                // reads TransactionsAccountDetail, so this relies on the parallel lists.
                for (int j = 0; j < output.Detail.Count; j++)
                {
                    // Contains compares by reference, because the detail class does not override
                    // Equals, so it only checks that this same entry is still listed. The break
                    // stops after the first matching plan.
                    if (output1.Detail[i].TransactionsAccount == output.TransactionsAccountDetail[j].TransactionsAccount&&UiData.NotOpenInfoQueryOutputDetail.Contains(cus))
                    {
                        UiData.NotOpenInfoQueryOutputDetail.Remove(cus);
                        UiData.AntoBankList.Remove(ex); 
                        break;
                    }
                   
                }
            }
        }
        
        /// <summary>
        /// 添加银行卡
        /// </summary>
        public void Addbankcard()
        {
            // Fetches the customer's personal info first, because the open-account flow started in
            // QueryPersonalInfoCallBack needs it inside OtherParams.
            MultiCommand multi = new MultiCommand();
            ICQuarelioQueryCustomerInfoCommand cmd = fundBiz.GetQuarelioQueryCustomerInfoCommand(this, null, GlobalData.Instance.CustomNo, string.Empty, string.Empty);
            multi.CommandList.Add(cmd);
            multi.Receiver = this;
            multi.CallBack = QueryPersonalInfoCallBack;
            BZCommandExecute.getInstance().AsynExecute(multi);
        }

        /// <summary>
        /// Called by the open-account flow when it reports back. It closes every child view from
        /// viewIndex down to index 0 but does not remove them from viewList or change viewIndex.
        /// </summary>
        private void AddBankCardCallBack(FundOpenAccountController sender, FundOpenAccountDataArgs args)
        {
            int tag = viewIndex;
            for (int i = tag; i >= 0; i--)
            {
                viewList[i].CloseUI(false);
            }
        }

        /// <summary>
        /// 查询客户个人信息回调
        /// </summary>
        /// <param name="command"></param>
        private void QueryPersonalInfoCallBack(BaseCommand command)
        {
            if (!CheckCommand(command)) return;
            MultiCommand multi = (MultiCommand)command;
            foreach (BaseCommand cmd in multi.CommandList)
            {
                if (cmd is ICQuarelioQueryCustomerInfoCommand)
                {
                    ICQuarelioQueryCustomerInfoCommand cmd2 = (ICQuarelioQueryCustomerInfoCommand)cmd;
                    QueryCustomerInfoOutput = cmd2.Output;

                    // Starts the open-account function at the view named BankCard, with this title
                    // and the fetched customer info. AddBankCardCallBack is registered so this
                    // controller can close its views when that flow reports back.
                    FundOpenAccountController.OtherParams otherParams = new FundOpenAccountController.OtherParams();
                    otherParams.Title = "增加银行卡";
                    otherParams.EnterView = "BankCard";
                    otherParams.InView = "2";
                    otherParams.QueryCustomerInfoOutput = QueryCustomerInfoOutput;
                    otherParams.OpenAccountDataDelegate = AddBankCardCallBack;
                    GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION, ClientFunction.OPEN_ACCOUNT, otherParams));
                }
            }
        }

        /// <summary>
        /// 选择开通作自动攒钱银行卡
        /// </summary>
        public void SelectedNotOpenBankList()
        {
            // Offers only the cards left in AntoBankList by GetUnopenedBankCards, which are the
            // cards without a plan. The user's choice arrives in OnSelectDisplayModeCallback.
            SimpleSelectDataSourceNameValueListImpl impl = new SimpleSelectDataSourceNameValueListImpl("请选择银行卡", 0, UiData.AntoBankList);
            SimpleSelectController ctrl = SimpleSelectController.CreateNewInstance(0, impl);
            ctrl.SelectDataDelegate = OnSelectDisplayModeCallback;
            ctrl.Start();
        }

        private void OnSelectDisplayModeCallback(SimpleSelectController sender, SimpleSelectDataArgs selectedData)
        {
            sender.Close();

            // Saves the amount and day already entered before OpenInput is replaced, using -1 and
            // 0 as markers for nothing entered. For example, Amount "100" and date "15" carry over
            // to the newly chosen card, while empty values come back as null.
            System.Decimal num = new decimal(-1);
            if (!string.IsNullOrEmpty(UiData.OpenInput.Amount))
            {
                // Convert.ToDecimal throws FormatException when Amount is not numeric. Likewise,
                // Convert.ToInt16 below throws for a date outside the Int16 range.
                num = System.Convert.ToDecimal(UiData.OpenInput.Amount);
            }
            int numTransactionsDate = 0;
            if (!string.IsNullOrEmpty(UiData.OpenInput.TransactionsDate)) {
                numTransactionsDate = System.Convert.ToInt16(UiData.OpenInput.TransactionsDate);
            }
            // OpenInput stays null if no listed card matches the selected value.
            UiData.OpenInput = null;
            foreach (CurrencyFixedInvestmentOpenInfoQueryOutputDetail cFIOUTD in UiData.NotOpenInfoQueryOutputDetail)
            {
                if (cFIOUTD.transactionsAccount == selectedData.SelectedData.Value)
                {
                    // Creates a fresh request with the default cycle and flag values from the
                    // CurrencyFixedInvestmentOpenInput constructor, then restores the saved date
                    // and amount onto it.
                    UiData.OpenInput = new CurrencyFixedInvestmentOpenInput(cFIOUTD.transactionsAccount, cFIOUTD.transactionsName, cFIOUTD.bankAccount, cFIOUTD.paySeatNo, cFIOUTD.bankNo);
                    // A day of 0 means unset, so the date is null unless one was entered. The date
                    // picker only offers days 1 to 28.
                    UiData.OpenInput.TransactionsDate = numTransactionsDate == 0 ? null : numTransactionsDate.ToString();
                    UiData.OpenInput.Amount = num == new decimal(-1) ? null : num.ToString();
                }
            }

            // Relies on the view at index 1 of viewList being the add/edit view, which is then
            // told to redraw the chosen card.
            IAddAutoSaveView v = viewList[1] as IAddAutoSaveView;
            v.RefreshSelectedBank();
        }

        /// <summary>
        /// 选择自动存入时间
        /// </summary>
        public void SelectDate()
        {
            // The list is rebuilt on every call, so opening the picker again does not add
            // duplicate days.
            UiData.SelectParticularDate.Clear();
            // Offers days 1 to 28 only, each with the same name and value; for example, "15"
            // appears as both name and value.
            for (int i = 1; i <= 28; i++)
            {
                UiData.SelectParticularDate.Add(new NameValue(i.ToString(), i.ToString()));
            }
            SimpleSelectDataSourceNameValueListImpl impl = new SimpleSelectDataSourceNameValueListImpl("请选择每月存入日期", 0, UiData.SelectParticularDate);
            SimpleSelectController ctrl = SimpleSelectController.CreateNewInstance(0, impl);
            ctrl.SelectDataDelegate = SelectDateCallback;
            ctrl.Start();
        }
        private void SelectDateCallback(SimpleSelectController sender, SimpleSelectDataArgs selectedData)
        {
            sender.Close();
            IAddAutoSaveView v = viewList[1] as IAddAutoSaveView;
            // The chosen day goes to UpdateInput when editing and to OpenInput when adding. If the
            // target is null the day is dropped, but the view still redraws.
            if (UiData.operateType == OperateType.edit)
            {
                if (UiData.UpdateInput != null)
                {
                    UiData.UpdateInput.TransactionsDate = selectedData.SelectedData.Value;
                }
            }
            else if(UiData.operateType == OperateType.add){
                if (UiData.OpenInput != null)
                {
                    UiData.OpenInput.TransactionsDate = selectedData.SelectedData.Value;
                }
            }
            v.RefreshSelectedDate();
        }

        //开通活期自动攒钱
        public void CurrencyFixedInvestmentOpen()
        {
            // Nothing is sent until the password prompt reports back through Notify.
            SimplePasswordInputController ctrl = new SimplePasswordInputController();
            ctrl.SetHomeView(HomeView.SimplePasswordInputView);
            ctrl.Notify += (sender, e) =>
            {
                SimplePasswordInputController ctrlSender = sender as SimplePasswordInputController;
                // NotifyType 1 sends the request with the typed password, and any other value only
                // refreshes the home view. The prompt is closed in both cases.
                switch (e.NotifyType)
                {
                    case 1:
                        {
                            MultiCommand multi = new MultiCommand();
                            // Copies every field from UiData.OpenInput onto the reused request,
                            // overwriting values from an earlier submission. UiData.OpenInput must
                            // already be set by the card picker.
                            currencyFixedInvestmentOpenInput.CustomerNo = GlobalData.Instance.CustomNo;
                            currencyFixedInvestmentOpenInput.Z_password = ctrlSender.InputPassword;
                            currencyFixedInvestmentOpenInput.TransactionsAccount = UiData.OpenInput.TransactionsAccount;
                            // The plan name is the fixed prefix followed by the chosen account
                            // name.
                            currencyFixedInvestmentOpenInput.ProjectName = "自动攒钱" + UiData.OpenInput.TransactionsName;
                            currencyFixedInvestmentOpenInput.Amount = System.Convert.ToDouble(UiData.OpenInput.Amount);
                            currencyFixedInvestmentOpenInput.CycleUnit = UiData.OpenInput.CycleUnit;
                            currencyFixedInvestmentOpenInput.CycleValue = UiData.OpenInput.CycleValue;
                            currencyFixedInvestmentOpenInput.TransactionsDate = UiData.OpenInput.TransactionsDate;
                            currencyFixedInvestmentOpenInput.SeparatelyCalculateFlag = UiData.OpenInput.SeparatelyCalculateFlag;
                            ICQuarelioCurrencyFixedInvestmentOpenCommand cmd = fundBiz.GetQuarelioCurrencyFixedInvestmentOpenCommand(this, null, currencyFixedInvestmentOpenInput);
                            multi.CommandList.Add(cmd);
                            multi.Receiver = this;
                            multi.CallBack = CurrencyFixedInvestmentOpenCallBack;
                            BZCommandExecute.getInstance().AsynExecute(multi);
                        }
                        break;
                    default:
                        HomeView.RefreshUI();
                        break;

                }
                sender.Close();

            };
            ctrl.Start();
        }
        private void CurrencyFixedInvestmentOpenCallBack(BaseCommand command)
        {
            if (!CheckCommand(command)) return;
            MultiCommand multi = (MultiCommand)command;
            foreach (BaseCommand cmd in multi.CommandList)
            {
                if (cmd is ICQuarelioCurrencyFixedInvestmentOpenCommand)
                {
                    //添加定投回调
                    ICQuarelioCurrencyFixedInvestmentOpenCommand cmd1 = cmd as ICQuarelioCurrencyFixedInvestmentOpenCommand;
                    // Only the latest reply of this type is kept, in
                    // currencyFixedInvestmentOpenOutput.
                    currencyFixedInvestmentOpenOutput = cmd1.Output;
                    string str = currencyFixedInvestmentOpenOutput.Code;
                }
            }
            // InitData reloads asynchronously, so the success view appears before the plan list
            // has been refreshed.
            InitData();
            ShowSuccessView();

        }

        /// <summary>
        /// 修改定投计划
        /// </summary>
        public void CurrencyFixedInvestmentUpdate()
        {
            // Follows the same password flow as CurrencyFixedInvestmentOpen, but the request is
            // built from UiData.UpdateInput and names the plan by its AgreementNo.
            SimplePasswordInputController ctrl = new SimplePasswordInputController();
            ctrl.SetHomeView(HomeView.SimplePasswordInputView);
            ctrl.Notify += (sender, e) =>
            {
                SimplePasswordInputController ctrlSender = sender as SimplePasswordInputController;
                switch (e.NotifyType)
                {
                    case 1:
                        {
                            MultiCommand multi = new MultiCommand();
                            currencyFixedInvestmentUpdateInput.AgreementNo = UiData.UpdateInput.AgreementNo;
                            currencyFixedInvestmentUpdateInput.TransactionsAccount = UiData.UpdateInput.TransactionsAccount;
                            // ApplyAmount is held as a string in UiData. A null value converts to
                            // 0, and non-numeric text throws FormatException.
                            currencyFixedInvestmentUpdateInput.Amount = System.Convert.ToDouble(UiData.UpdateInput.ApplyAmount);
                            currencyFixedInvestmentUpdateInput.CycleUnit = UiData.UpdateInput.CycleUnit;
                            currencyFixedInvestmentUpdateInput.CycleValue = UiData.UpdateInput.CycleValue;
                            currencyFixedInvestmentUpdateInput.TransactionsDate = UiData.UpdateInput.TransactionsDate;
                            // Unless the view changed them, SetSeparatelyCalculateFlag is "0",
                            // CycleUnit "M" and CycleValue "1", from the
                            // CurrencyFixedInvestmentUpdateInput constructor.
                            currencyFixedInvestmentUpdateInput.SeparatelyCalculateFlag = UiData.UpdateInput.SetSeparatelyCalculateFlag;
                            currencyFixedInvestmentUpdateInput.Z_password = ctrlSender.InputPassword;
                            currencyFixedInvestmentUpdateInput.CustomerNo = GlobalData.Instance.CustomNo;

                            ICQuarelioCurrencyFixedInvestmentUpdateCommand cmd = fundBiz.GetQuarelioCurrencyFixedInvestmentUpdateCommand(this, null, currencyFixedInvestmentUpdateInput);
                            multi.CommandList.Add(cmd);
                            multi.Receiver = this;
                            multi.CallBack = CurrencyFixedInvestmentUpdateCallBack;
                            BZCommandExecute.getInstance().AsynExecute(multi);
                        }
                        break;
                    default:
                        HomeView.RefreshUI();
                        break;
                }
                sender.Close();

            };
            ctrl.Start();
        }
        private void CurrencyFixedInvestmentUpdateCallBack(BaseCommand command)
        {
            if (!CheckCommand(command)) return;
            MultiCommand multi = (MultiCommand)command;
            foreach (BaseCommand cmd in multi.CommandList)
            {
                if (cmd is ICQuarelioCurrencyFixedInvestmentUpdateCommand)
                {
                    //更新定投回调
                    ICQuarelioCurrencyFixedInvestmentUpdateCommand cmd1 = cmd as ICQuarelioCurrencyFixedInvestmentUpdateCommand;
                    currencyFixedInvestmentUpdateOutput = cmd1.Output;
                }
            }
            InitData();
            // Leaves UiData in edit mode while the success view shows. InitData does not touch
            // operateType, so the order of these two calls does not reset it.
            UiData.operateType = OperateType.edit;
            ShowSuccessView();
        }

        /// <summary>
        /// 暂停/修改/删除定投计划
        /// </summary>
        public void CurrencyFixedInvestmentStateUpdate()
        {
            // Sends a state change for one plan. OperateType and AgreementNo come from
            // UiData.StateUpdateData, which must be assigned before the prompt confirms.
            SimplePasswordInputController ctrl = new SimplePasswordInputController();
            ctrl.SetHomeView(HomeView.SimplePasswordInputView);
            ctrl.Notify += (sender, e) =>
            {
                SimplePasswordInputController ctrlSender = sender as SimplePasswordInputController;
                switch (e.NotifyType)
                {
                    case 1:
                        {
                            MultiCommand multi = new MultiCommand();
                            currencyFixedInvestmentStateUpdateInput.CustomerNo = GlobalData.Instance.CustomNo;
                            currencyFixedInvestmentStateUpdateInput.OperateType = UiData.StateUpdateData.OperateType;
                            currencyFixedInvestmentStateUpdateInput.AgreementNo = UiData.StateUpdateData.AgreementNo;
                            currencyFixedInvestmentStateUpdateInput.Z_password = ctrlSender.InputPassword;
                            ICQuarelioCurrencyFixedInvestmentStateUpdateCommand cmd = fundBiz.GetQuarelioCurrencyFixedInvestmentStateUpdateCommand(this, null, currencyFixedInvestmentStateUpdateInput);
                            multi.CommandList.Add(cmd);
                            multi.Receiver = this;
                            multi.CallBack = CurrencyFixedInvestmentStateUpdateCallBack;
                            BZCommandExecute.getInstance().AsynExecute(multi);
                        }
                        break;
                    default:
                        HomeView.RefreshUI();
                        break;
                }
                sender.Close();

            };
            ctrl.Start();
        }
        /// <summary>
        /// Handles a state-change reply the same way as CurrencyFixedInvestmentStateUpdateCallBack:
        /// it stores the output and reloads the lists.
        /// </summary>
        private void CurrencyFixedInvestmentDeleteCallBack(BaseCommand command)
        {
            if (!CheckCommand(command)) return;
            MultiCommand multi = (MultiCommand)command;
            foreach (BaseCommand cmd in multi.CommandList)
            {
                if (cmd is ICQuarelioCurrencyFixedInvestmentStateUpdateCommand)
                {
                    //暂停/修改/删除定投回调
                    ICQuarelioCurrencyFixedInvestmentStateUpdateCommand cmd1 = cmd as ICQuarelioCurrencyFixedInvestmentStateUpdateCommand;
                    currencyFixedInvestmentStateUpdateOutput = cmd1.Output;
                }
            }
            InitData();
        }
        /// <summary>
        /// Handles replies for both CurrencyFixedInvestmentStateUpdate and ChangeSwith. Unlike the
        /// open and update replies, it shows no success view and only reloads the data.
        /// </summary>
        private void CurrencyFixedInvestmentStateUpdateCallBack(BaseCommand command)
        {
            if (!CheckCommand(command)) return;
            MultiCommand multi = (MultiCommand)command;
            foreach (BaseCommand cmd in multi.CommandList)
            {
                if (cmd is ICQuarelioCurrencyFixedInvestmentStateUpdateCommand)
                {
                    //暂停/修改/删除定投回调
                    ICQuarelioCurrencyFixedInvestmentStateUpdateCommand cmd1 = cmd as ICQuarelioCurrencyFixedInvestmentStateUpdateCommand;
                    currencyFixedInvestmentStateUpdateOutput = cmd1.Output;
                }
            }
            InitData();
        }

        /// <summary>
        /// Formatting is delegated entirely to fundBiz.FormatEditDecimal. PrepareUiData uses this
        /// for every plan amount.
        /// </summary>
        public String Format(double d)
        {

           return fundBiz.FormatEditDecimal(d);
        }

        /// <summary>
        /// 转换自动攒钱开关状态
        /// </summary>
        public void ChangeSwith()
        {
            // Builds the same request as CurrencyFixedInvestmentStateUpdate. Which way the switch
            // goes depends on the OperateType the view placed in UiData.StateUpdateData.
            SimplePasswordInputController ctrl = new SimplePasswordInputController();
            ctrl.SetHomeView(HomeView.SimplePasswordInputView);
            ctrl.Notify += (sender, e) =>
            {
                SimplePasswordInputController ctrlSender = sender as SimplePasswordInputController;
                switch (e.NotifyType)
                {
                    case 1:
                        {
                            MultiCommand multi = new MultiCommand();
                            currencyFixedInvestmentStateUpdateInput.CustomerNo = GlobalData.Instance.CustomNo;
                            currencyFixedInvestmentStateUpdateInput.OperateType = UiData.StateUpdateData.OperateType;
                            currencyFixedInvestmentStateUpdateInput.AgreementNo = UiData.StateUpdateData.AgreementNo;
                            currencyFixedInvestmentStateUpdateInput.Z_password = ctrlSender.InputPassword;
                            ICQuarelioCurrencyFixedInvestmentStateUpdateCommand cmd = fundBiz.GetQuarelioCurrencyFixedInvestmentStateUpdateCommand(this, null, currencyFixedInvestmentStateUpdateInput);
                            multi.CommandList.Add(cmd);
                            multi.Receiver = this;
                            multi.CallBack = CurrencyFixedInvestmentStateUpdateCallBack;
                            BZCommandExecute.getInstance().AsynExecute(multi);
                        }
                        break;
                    default:
                        HomeView.RefreshUI();
                        break;
                }
                sender.Close();

            };
            ctrl.Start();
        }
        public void MyCloseUI()
        {
            // Pops views from the top down to index 1, leaving the first child view open. Each
            // step closes a view, decrements viewIndex and removes the last list entry, which
            // assumes viewIndex equals viewList.Count - 1. For example, three views with viewIndex
            // 2 end as one view with viewIndex 0.
            int t = viewIndex;
            for (int i = t; i >= 1; i--)
            {
                viewList[i].CloseUI(false);
                viewIndex--;
                viewList.RemoveRange(viewList.Count - 1, 1);
            }

        }


        /// <summary>
        /// Holds all list and form state the views read. The controller fills it from query
        /// replies, and the picker callbacks change it.
        /// </summary>
        public class UIData
        {
            public UIData()
            {
                AutoSaveListlist = new List<AutoSaveListItem>();//自动攒钱列表
                NotOpenInfoQueryOutputDetail = new List<CurrencyFixedInvestmentOpenInfoQueryOutputDetail>();
                AntoBankList = new List<NameValueEx>();
                SelectParticularDate = new List<NameValue>();
                // UpdateInput starts non-null with default cycle values, while OpenInput and
                // StateUpdateData start null and must be assigned before use. operateType starts
                // as add, the enum's first member.
                UpdateInput = new CurrencyFixedInvestmentUpdateInput();
            }
            /// <summary>
            /// 添加或者编辑
            /// </summary>
            public OperateType operateType { get; set; }

            /// <summary>
            /// 自动攒钱列表
            /// </summary>
            public List<AutoSaveListItem> AutoSaveListlist { get; set; }
            /// <summary>
            /// 未开通自动理财银行卡
            /// </summary>
            public List<CurrencyFixedInvestmentOpenInfoQueryOutputDetail> NotOpenInfoQueryOutputDetail { get; set; }
            /// <summary>
            /// 未开通自动理财银行卡lIST
            /// </summary>
            public List<NameValueEx> AntoBankList { get; private set; }
            /// <summary>
            /// 特定日期Lisst
            /// </summary>
            public List<NameValue> SelectParticularDate
            {
                get;
                private set;
            }
            /// <summary>
            /// Clears only the plan list and the unopened-card details. GetUnopenedBankCards and
            /// SelectDate clear their own lists themselves.
            /// </summary>
            public void Clear()
            {
                AutoSaveListlist.Clear();
                NotOpenInfoQueryOutputDetail.Clear();

            }
            /// <summary>
            /// 操作定投保存数据
            /// </summary>
            public CurrencyFixedInvestmentStateUpdateInput StateUpdateData { get; set; }
            /// <summary>
            /// 修改定投计划
            /// </summary>
            public CurrencyFixedInvestmentUpdateInput UpdateInput { get; set; }

            /// <summary>
            /// 开通定投输入参数
            /// </summary>
            public CurrencyFixedInvestmentOpenInput OpenInput { get; set; }
        }

        /// <summary>
        /// One row of the plan list built in PrepareUiData. Every value is already a display
        /// string, including the formatted amount.
        /// </summary>
        public class AutoSaveListItem
        {
            public AutoSaveListItem(string bankName, string bankimage, string money, string date, string agreementState, string agreementNo, string transactionsAccount)
            {
                this.bankName = bankName;
                // bankImage receives the PaySeatNo_BankNo key built in PrepareUiData. bankNumber
                // is not set by this constructor and stays null.
                this.bankImage = bankimage;
                this.autoMonney = money;
                this.agreementState = agreementState;
                this.autoTime = date;
                this.agreementNo = agreementNo;
                this.transactionsAccount = transactionsAccount;

            }
            /// <summary>
            /// 交易账户
            /// </summary>
            public string transactionsAccount { get; set; }
            /// <summary>
            /// 协议号
            /// </summary>
            public string agreementNo { get; set; }
            /// <summary>
            /// 定投计划防线状态 0：可暂停，1：可开通，2：已完成
            /// </summary>
            public string agreementState { get; set; }
            /// <summary>
            /// 银行背景
            /// </summary>
            public string bankImage { get; set; }
            /// <summary>
            /// 定投计划名称
            /// </summary>
            public string bankName { get; set; }
            /// <summary>
            /// 支付方式
            /// </summary>
            public string bankNumber { get; set; }
            /// <summary>
            /// 定投日期
            /// </summary>
            public string autoTime { get; set; }
            /// <summary>
            /// 定投金额
            /// </summary>
            public string autoMonney { get; set; }
        }

        //开通定投申请参数
        public class CurrencyFixedInvestmentOpenInput
        {
            /// <summary>
            /// Built when a card is picked. The cycle fields and split flag start at fixed
            /// defaults, and Amount and TransactionsDate are filled afterwards by the callbacks and
            /// the view.
            /// </summary>
            public CurrencyFixedInvestmentOpenInput(String transactionsAccount, String transactionsName, String bankAccount, String paySeatNo, String bankNo)
            {
                TransactionsAccount = transactionsAccount;
                CycleUnit = "M";
                CycleValue = "1";
                SeparatelyCalculateFlag = "0";
                BankAccount = bankAccount;
                PaySeatNo = paySeatNo;
                BankNo = bankNo;
                TransactionsName = transactionsName;
            }
            /// <summary>
            /// 交易账号
            /// </summary>
            public string BankAccount { get; set; }
            public string PaySeatNo { get; set; }
            public string BankNo { get; set; }
            public String TransactionsName { get; set; }

            /// <summary>
            /// 交易账户
            /// </summary>
            public string TransactionsAccount { get; set; }
            /// <summary>
            /// 定投计划名称
            /// </summary>
            public string ProjectName { get; set; }
            /// <summary>
            /// 申请金额
            /// </summary>
            public string Amount { get; set; }
            /// <summary>
            /// 预约周期单位
            /// </summary>
            public string CycleUnit { get; set; }
            /// <summary>
            /// 预约周期数值
            /// </summary>
            public string CycleValue { get; set; }
            /// <summary>
            /// 预约日期数值
            /// </summary>
            public string TransactionsDate { get; set; }
            /// <summary>
            /// 是否拆分份额标识
            /// </summary>
            public string SeparatelyCalculateFlag { get; set; }

        }


        //定投状态修改接口
        public class CurrencyFixedInvestmentStateUpdateInput
        {
            /// <summary>
            /// Both values are copied unchanged into the state-update request by
            /// CurrencyFixedInvestmentStateUpdate and ChangeSwith.
            /// </summary>
            public CurrencyFixedInvestmentStateUpdateInput(String operateType, String agreementNo)
            {
                this.OperateType = operateType;
                this.AgreementNo = agreementNo;

            }
            /// <summary>
            /// 操作方式
            /// </summary>
            public string OperateType { get; set; }
            /// <summary>
            /// 协议号
            /// </summary>
            public string AgreementNo { get; set; }

        }

        //修改定投计划
        public class CurrencyFixedInvestmentUpdateInput
        {
            /// <summary>
            /// Uses the same cycle and flag defaults as CurrencyFixedInvestmentOpenInput. The other
            /// fields, including TransactionsDate, stay null until the view or SelectDateCallback
            /// sets them.
            /// </summary>
            public CurrencyFixedInvestmentUpdateInput()
            {
                CycleUnit = "M";
                CycleValue = "1";
                SetSeparatelyCalculateFlag = "0";
            }
            /// <summary>
            /// 银行logo
            /// </summary>
            public string BankLogo { get; set; }

            /// <summary>
            /// 银行名称
            /// </summary>
            public string BankName { get; set; }
            /// <summary>
            /// 协议号
            /// </summary>
            public string AgreementNo { get; set; }
            /// <summary>
            /// 交易账户
            /// </summary>
            public string TransactionsAccount { get; set; }
            /// <summary>
            /// 交易密码
            /// </summary>
            public string TradePassword { get; set; }
            /// <summary>
            /// 申请金额
            /// </summary>
            public string ApplyAmount { get; set; }
            /// <summary>
            /// 预约周期单位
            /// </summary>
            public string CycleUnit { get; set; }
            /// <summary>
            /// 预约周期数值
            /// </summary>
            public string CycleValue { get; set; }
            /// <summary>
            /// 预约日期数值
            /// </summary>
            public string TransactionsDate { get; set; }
            /// <summary>
            /// 是否拆分份额标示
            /// </summary>
            public string SetSeparatelyCalculateFlag { get; set; }

        }


        /// <summary>
        /// Decides which request SelectDateCallback writes into. add has the value 0, so it is the
        /// default for a new UIData.
        /// </summary>
        public enum OperateType
        {
             add,
             edit
        }



        /// <summary>
        /// Exposes public fields rather than properties. Only the five constructor values are set
        /// here, so paySeatType, showType and bankLogo stay null; because Equals is not overridden,
        /// List Contains and Remove match instances by reference.
        /// </summary>
        public class CurrencyFixedInvestmentOpenInfoQueryOutputDetail
        {
            public String transactionsAccount;
            public String transactionsName;
            public String bankAccount;
            public String paySeatNo;
            public String bankNo;
            public String paySeatType;
            public String showType;
            public String bankLogo;

            public CurrencyFixedInvestmentOpenInfoQueryOutputDetail(String transactionsAccount, String transactionsName, String bankAccount, String paySeatNo, String bankNo)
            {
                this.transactionsAccount = transactionsAccount;
                this.transactionsName = transactionsName;
                this.bankAccount = bankAccount;
                this.paySeatNo = paySeatNo;
                this.bankNo = bankNo;
            }
        }
    }
}
