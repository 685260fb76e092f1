/*
 * Drives a multi-page fund account opening flow. It loads the banks that support opening, lets the
 * user pick one and enter name, ID, card and phone, then checks these with the server. Depending
 * on the server's answers it may send and verify an SMS code, walks through one or two password
 * pages, and ends on a result page. Each user action copies its input into both UIData, which the
 * pages display, and FastOpenAccountInput, which is sent to the server. Asynchronous fundBiz or
 * BZCommandExecute calls then deliver results to callbacks that choose the next page. Pages sit in
 * viewList at the VIEW_* indexes and are added the first time they are reached; viewIndex together
 * with PasswordType tells Close and the back button which page is current, and every page change
 * calls pushTrack before updating OldView.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using weldavan.quarelio.fund.core.biz.gateway;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.controller;


namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// 开户 控制器
    /// </summary>
    public class FundOpenAccountController : BaseMultiViewChildControll<IFundOpenAccountView>
    {

        #region Const
        /// <summary>
        /// Each path is appended to BaseController.HTTPS_HOST to build the page opened by
        /// GoToShowPreviewRemitMoneny, GoToShowAgreement1 or GoToShowAgreement2 respectively.
        /// </summary>
        private const string OPEN_ACCOUNT_MONEY_LIMIT_URL = "/app/OpenAccountTransferMoney.action";
        private const string OPEN_ACCOUNT_AGREEMENT1_URL = "/app/OpenAccountAgreement.action";
        private const string OPEN_ACCOUNT_AGREEMENT2_URL = "/app/OpenAccountServiceAgreement.action";

        /// <summary>
        /// The resulting index values are HOME 0, STEP1 1, DOCUMENT 2, STEP2 2, STEP3 2, PASSWORD1
        /// 2, PASSWORD2 3 and vERIFICATION 3. Because several pages share index 2 or 3, a viewIndex
        /// value alone does not say which page is showing. Close, OnTitleLeftButtonClicked and
        /// GoToStep3 therefore pair it with PasswordType, and a page is only added at an index when
        /// viewList is still too short to hold it.
        /// </summary>
        private const int VIEW_HOME = 0;
        private const int VIEW_STEP1 = VIEW_HOME + 1;
        private const int VIEW_DOCUMENT = VIEW_STEP1 + 1;
        private const int VIEW_STEP2 = VIEW_STEP1 + 1;
        private const int VIEW_STEP3 = VIEW_STEP2;//currentView = STEP3时 = step2
        private const int VIEW_PASSWORD1 = VIEW_STEP2;//currentView = passwordVerifyView1时 = step2
        private const int VIEW_PASSWORD2 = VIEW_STEP2 + 1;
        private const int VIEW_vERIFICATION = VIEW_STEP2 + 1;

        private const string PURCHASE = "1";
        private const string BANKCARD = "2";
        /// <summary>
        /// Passed as the charset argument to every fast-open-account request built in this class.
        /// </summary>
        private const string CCB_BANK_CHARSET = "utf-8";
        #endregion

        #region Value

        /// <summary>
        /// Caller-supplied parameters kept from setOtherParams and cleared by Reset.
        /// DealStep2ToStep3OpenResult reads InView and OpenAccountDataDelegate to hand the result
        /// back to the caller instead of showing the result page.
        /// </summary>
        private OtherParams OtherParam { get; set; }

        /// <summary>
        /// Marks which sub-page or stage is current: 0 when Step2 shows the create-password page, 3
        /// when it shows the check-password page, 1 on the second password page, 2 after going back
        /// from it, -2 on the bank verification page and -1 once the result page is reached. Close
        /// and the back button branch on these values, so a new stage needs a value that does not
        /// clash with them.
        /// </summary>
        public int PasswordType;
        /// <summary>
        /// Copied from FastOpenAccountInput.Password at the start of QueryNeedbankVerification and
        /// emptied by ClearData.
        /// </summary>
        public string SavePassword { get; set; }
        /// <summary>
        /// 快速开户查询基金账通用户信息
        /// </summary>
        public ICQuarelioQueryCustomerInfoOutput QueryCustomerInfoOutput { get; set; }

        /// <summary>
        /// 记录UI相关数据
        /// </summary>
        public OpenAccountUIData UIData { get; set; }
        /// <summary>
        /// 选择的银行信息
        /// </summary>
        private ICQuerySupportOpenAccountBankListInput SupportOpenAccountBankListInput { get; set; }
        /// <summary>
        /// 快速开户 输入
        /// </summary>
        public ICFastOpenAccount1Input FastOpenAccountInput { get; set; }
        /// <summary>
        /// 快速开户 输出
        /// </summary>
        public ICFastOpenAccount1Output FastOpenAccountOutput { get; set; }
        /// <summary>
        /// 查询快速开户条件  输出
        /// </summary>
        private ICFastOpenAccountConditionQueryOutput OpenAccountConditionQueryOutput { get; set; }
        /// <summary>
        /// 开户方式
        /// </summary>
        public OpenAccountWorkMode WorkMode { get; private set; }
        /// <summary>
        /// 旧 遗留
        /// </summary>
        public bool NeedAgreement = false;

        /// <summary>
        /// Holds the comma-joined snapshot from SaveSMSInfo that is taken when an SMS code is
        /// requested. CheckStep2Input compares it with the current input, and SetDefaultData
        /// empties it when another bank is chosen.
        /// </summary>
        public string SaveInfo;
        /// <summary>
        /// Set from the code-check response in CheckValidCodeCallBack, set to empty when no phone
        /// verification is needed, and sent with the final open-account request in
        /// QueryNeedbankVerification.
        /// </summary>
        public string ValidToken;

        /// <summary>
        /// SetHomeView pushes the home page here. Close pops and closes the top entry only while
        /// more than one entry is on the stack, and otherwise falls back to base.Close.
        /// </summary>
        private Stack<IBaseView> viewStack = new Stack<IBaseView>();

        /// <summary>
        /// 统计时需要用到
        /// </summary>
        public string OldView = string.Empty;
        /// <summary>
        /// Name of the page the flow was entered from, taken from OtherParams.EnterView or
        /// defaulting to "LoginView". Leaving from the home page or finishing records a track entry
        /// back to this name.
        /// </summary>
        public string EnterView = string.Empty;

        /// <summary>
        /// These flags coordinate the asynchronous bank card check with user actions. IsCheck is
        /// true while MatchBankCard's query is pending, IsSelect records that the ID type picker
        /// was asked for, IsNext records that the next/SMS action was asked for, IsCorrect says
        /// whether the card was accepted, and IsBack stops new card queries once step 1 has been
        /// closed.
        /// </summary>
        public bool IsSelect = false;
        public bool IsCheck = false;
        public bool IsBack = false;
        public bool IsCorrect = false;
        public bool IsNext = false;
        /// <summary>
        /// Text of the last card rejection. FastOpenCallBack seeds it with a default message, so a
        /// card that has not yet been checked counts as unverified in UserClickSMS.
        /// </summary>
        public string errInfo;

        /// <summary>
        /// When set, UserFinishOpenAccount reports the outcome through this delegate instead of
        /// closing the controller.
        /// </summary>
        public ControllerNotifyDelegate Notify;

        /// <summary>
        /// Set when the page at index 2 or 3 appears and cleared when moving to the second password
        /// page.
        /// </summary>
        public bool ShouldInput = false;

        /// <summary>
        /// Built in UserSelectBank as PaySeatNo followed by BankNo, and handed to the caller in
        /// FundOpenAccountDataArgs by DealStep2ToStep3OpenResult.
        /// </summary>
        public string AddCard = string.Empty;//下一个页面传入该参数，标识，是在银行选择亲情账户时设置卡号的

        #endregion


        /// <summary>
        /// Both objects are created up front so that the input methods can write into them before
        /// any bank has been chosen.
        /// </summary>
        public FundOpenAccountController()
        {
            this.FastOpenAccountInput = new ICFastOpenAccount1Input();
            this.UIData = new OpenAccountUIData();
        }

        public override string Title
        {
            get
            {
                return this.title;
            }
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string title { get; private set; }

        #region Override method

        public override string FuncCode
        {
            get
            {
                return "41";
            }
        }

        /// <summary>
        /// The argument is cast to OtherParams. A null argument gives the default title and
        /// "LoginView" as the entry page, and a parameter object without EnterView also falls back
        /// to "LoginView". OldView and EnterView are set together so that the first pushTrack in
        /// InitData records the move from the entry page.
        /// </summary>
        public override void setOtherParams(object otheParams)
        {
            base.setOtherParams(otheParams);

            OtherParams tempParam = (OtherParams)otheParams;
            this.OtherParam = (OtherParams)otheParams;
            if(tempParam != null)
            {
                this.title = tempParam.Title;
                this.QueryCustomerInfoOutput = tempParam.QueryCustomerInfoOutput;
                if(tempParam.EnterView != null)
                {
                    this.OldView = this.EnterView = tempParam.EnterView; 
                }
                else                {
                    this.OldView = this.EnterView = "LoginView";
                }
            }
            else
            {
                this.title = "开户";
                this.OldView = this.EnterView = "LoginView";
            }
        }

        /// <summary>
        /// Scans the LOGIN_ACCOUNT_TYPE base-info map for a key equal to idType and returns its
        /// display name. It returns an empty string when no key matches. SetDefaultData uses it to
        /// show the ID type name of an existing customer.
        /// </summary>
        public string GetIdType(string idType)
        {
            string resule = string.Empty;
            var BasemsgInfo = GlobalData.Instance.QueryBaseInfoMap(BaseInfoType.LOGIN_ACCOUNT_TYPE);
            var keys = BasemsgInfo.Keys;
            foreach (string key in keys)
            {
                string temp = string.Empty;
                if (key == idType)
                {
                    BasemsgInfo.TryGetValue(key, out temp);
                    resule = temp;
                }
            }
           return resule;
        }

        /// <summary>
        /// Pages at indexes 0, 1 and 2 are not refreshed here; index 2 is VIEW_STEP3 but is also
        /// used by the step 2 and first password pages. Other indexes are refreshed when viewList
        /// is not empty. Reaching index 2 or 3 sets ShouldInput.
        /// </summary>
        public override void OnViewAppear(IBaseView view)
        {
            base.OnViewAppear(view);
            if (viewIndex == VIEW_HOME || viewIndex == VIEW_STEP3 || viewIndex == VIEW_STEP1 )
            {
                ;// 退出时记录
            }
            else if (this.viewList.Count > 0)
            {
                this.viewList[viewIndex].RefreshUI();
            }
            if(viewIndex == VIEW_vERIFICATION || viewIndex == VIEW_PASSWORD1)
            {
                ShouldInput = true;
            }
        }

        public override void Start(bool animated)
        {
            // The home page is initialised before base.Start so that it is ready when shown.
            this.HomeView.InitPage();
            base.Start(animated);
        }

        /// <summary>
        /// Records the move from the entry page to bank selection, then requests the bank list; the
        /// list arrives in QueryOpenAccountBankCallBack.
        /// </summary>
        protected override void InitData()
        {
            base.InitData();
            this.pushTrack(OldView, "BankSelect");
            OldView = "BankSelect";
            this.QueryOpenAccountBank();
        }

        public override void Reset()
        {
            // The caller parameters and AddCard are cleared so that a reused controller does not
            // pass an earlier card value to a new caller.
            base.Reset();
            this.OtherParam = null;
            this.AddCard = string.Empty;
        }

        #endregion


        #region Public Action
        public override void SetHomeView(IFundOpenAccountView view)
        {
            base.SetHomeView(view);
            // The home page becomes the bottom entry of viewStack, which Close never pops because
            // it only pops while more than one entry is present.
            this.viewStack.Push(view);
        }
        /// <summary>
        /// 点击 划款限制一览
        /// </summary>
        public override void OnTitleRightButtonClicked(object sender, EventArgs e)
        {
            this.GoToShowPreviewRemitMoneny();
        }

        /// <summary>
        /// 点击 返回，未完成时提示是否退出
        /// </summary>
        public override void OnTitleLeftButtonClicked(object sender, EventArgs e)
        {
            // On index 2 or 3, unless PasswordType is -2 (bank verification) or -1 (result), a
            // password stage is in progress, so the user is asked to confirm before leaving. Only
            // the "确定退出" choice acts: it drops every page after home, resets viewIndex and closes
            // the controller. Any other choice leaves the state untouched.
            if ((viewIndex == VIEW_vERIFICATION || viewIndex == VIEW_PASSWORD1)
                && PasswordType != -2 && PasswordType != -1)
            {
                ShowDialog("提示", "操作尚未成功，是否退出", "确定退出", "取消", new Action<string>((string obj) =>
                {
                    if (obj == "确定退出")
                    {
                        // RemoveRange(1, Count - 1) keeps only the home page; when the list holds
                        // just home, it removes nothing.
                        this.viewList.RemoveRange(VIEW_STEP1, this.viewList.Count - VIEW_STEP1);
                        this.viewIndex = VIEW_HOME;
                        base.Close(true);
                    }
                }));
                return;
            }
            base.OnTitleLeftButtonClicked(sender, e);
        }

        /// <summary>
        /// 查询支持开户的银行
        /// </summary>
        private void QueryOpenAccountBank()
        {
            // The single bank-list command is wrapped in a MultiCommand with this controller as
            // receiver, so the callback gets the MultiCommand and must search its CommandList.
            MultiCommand multiCommand = new MultiCommand();
            this.SupportOpenAccountBankListInput = new ICQuerySupportOpenAccountBankListInput();
            ICQuerySupportOpenAccountBankListCommand command = this.fundBiz.GetQuerySupportOpenAccountBankListCommand(this,
                null, this.SupportOpenAccountBankListInput);
            multiCommand.CommandList.Add(command);
            multiCommand.Receiver = this;
            multiCommand.CallBack = this.QueryOpenAccountBankCallBack;
            BZCommandExecute.getInstance().AsynExecute(multiCommand);
        }

        private void QueryOpenAccountBankCallBack(BaseCommand cmd)
        {
            // On a failed command BanksList keeps its previous value and the home page is not
            // refreshed.
            if (!this.CheckCommand(cmd)) { return; }
            MultiCommand mc = (MultiCommand)cmd;
            foreach (BaseCommand command in mc.CommandList)
            {
                if (command is ICQuerySupportOpenAccountBankListCommand)
                {
                    ICQuerySupportOpenAccountBankListCommand subCommand = (ICQuerySupportOpenAccountBankListCommand)command;
                    this.UIData.BanksList = subCommand.Output.Detail;
                    if (this.UIData.BanksList.Count > 0)
                    {
                        ICQuerySupportOpenAccountBankListOutputDetail firstBank = this.UIData.BanksList[0];
                        for (int index = 0; index < subCommand.Output.Detail.Count; index++)
                        {
                            firstBank.BankDescHtml = subCommand.Output.Detail[index].BankDescHtml;
                        }
                    }
                    break;
                }
            }
            // The refresh goes through RunInMainThread because it is started from a command
            // callback rather than from a UI event.
            this.HomeView.RunInMainThread(this.HomeView.RefreshUI);
        }

        /// <summary>
        /// 选择银行， 提示开户
        /// </summary>
        public void PreViewRemitMoneny()
        {
            this.GoToShowPreviewRemitMoneny();
        }

        /// <summary>
        /// 用户选择银行
        /// </summary>
        /// <param name="index">选中的银行行号</param>
        public void UserSelectBank(int index)
        {
            // An index at or beyond the list size is ignored. SetDefaultData must run before
            // BankNo and PaySeatNo are overwritten, because it compares the stored bank with the
            // chosen one to decide whether to clear the captcha, the SMS snapshot and the need
            // flags; choosing the same bank again keeps them.
            if (index < this.UIData.BanksList.Count)
            {
                //解约之后,IDcardtype,idcard ,name 保留,银行相关的清空
                this.SetDefaultData(index);
                this.UIData.BankNo = this.UIData.BanksList[index].BankNo;
                this.UIData.BankName = this.UIData.BanksList[index].BankName;
                this.FastOpenAccountInput.BankNo = this.UIData.BanksList[index].BankNo;
                this.FastOpenAccountInput.PaySeatNo = this.UIData.BanksList[index].PaySeatNo;
                // Example: PaySeatNo "12" and BankNo "34" give AddCard "1234".
                this.AddCard = this.UIData.BanksList[index].PaySeatNo + this.UIData.BanksList[index].BankNo;
                // Query type "0" sends only the pay seat and bank. FastOpenCallBack turns the
                // answer into NeedPhoneVerification and then shows step 1.
                this.fundBiz.AsynFastOpenAccountConditionQuery(this, FastOpenCallBack, "0", FastOpenAccountInput.PaySeatNo,
                    FastOpenAccountInput.BankNo, string.Empty, string.Empty, string.Empty, string.Empty);
            }
        }

        private void FastOpenCallBack(BaseCommand cmd)
        {
            if (!this.CheckCommand(cmd))
            {
                return;
            }
            ICFastOpenAccountConditionQueryCommand commamd = (ICFastOpenAccountConditionQueryCommand)cmd;
            // A QueryResult of "1" (ConditionQueryResult.Need) turns phone verification on; any
            // other value turns it off.
            this.UIData.NeedPhoneVerification = commamd.Output.QueryResult == "1";
            // The step 1 page is added only while viewList holds nothing but the home page, so
            // later bank choices reuse the same page object.
            if (this.viewList.Count <= VIEW_STEP1)
            {
                IBaseView view = this.HomeView.OpenAccountStep1View;
                view.SetController(this);
                this.AddChildView(view);
            }
            // The track name tells whether the basic-info page was reached with existing customer
            // data or as a new customer.
            if (this.QueryCustomerInfoOutput != null)
            {
                this.pushTrack(OldView, "BaseInfo_old");
                OldView = "BaseInfo_old";
            }
            else
            {
                this.pushTrack(OldView, "BaseInfo_new");
                OldView = "BaseInfo_new";
            }

            // Flags are reset for a fresh step 1. The default errInfo makes UserClickSMS run
            // MatchBankCard before moving on.
            IsCheck = false;
            IsSelect = false;
            IsBack = false;
            IsNext = false;
            IsCorrect = false;
            errInfo = "银行卡校验未通过";

            this.viewIndex = VIEW_STEP1;
            this.ShowCurrentView();
            IFundOpenAccountStep1View openAccountStep1View = this.viewList[VIEW_STEP1] as IFundOpenAccountStep1View;
            openAccountStep1View.RefreshBankCard();
        }

        /// <summary>
        /// 给一些默认数据赋值
        /// </summary>
        /// <param name="index"></param>
        private void SetDefaultData(int index)
        {
            if (this.FastOpenAccountInput.BankNo == this.UIData.BanksList[index].BankNo
                && this.FastOpenAccountInput.PaySeatNo == this.UIData.BanksList[index].PaySeatNo)
            {
                //do nothing
            }
            else
            {
                this.UIData.Captcha = string.Empty;
                this.FastOpenAccountInput.ValidCode = string.Empty;
                this.SaveInfo = string.Empty;//短信信息
                this.UIData.NeedInputJobCode = false;
                this.UIData.NeedInputIdValidateDate = false;
            }

            if (this.QueryCustomerInfoOutput != null)
            {//已开账户数据取出来
                // Prefills from the first detail entry, so an existing-customer result must hold
                // at least one detail. Name, ID type and ID number are kept, while card, phone and
                // code are emptied in both UIData and the request input.
                ICQuarelioQueryCustomerInfoOutputDetail customDetail = this.QueryCustomerInfoOutput.Detail[0];
                this.UIData.AccountTypeName = this.GetIdType(customDetail.IdType);
                this.UIData.UserName = customDetail.Name;
                this.UIData.BankCardNum = string.Empty;
                this.UIData.PhoneNum = string.Empty;
                this.UIData.Captcha = string.Empty;
                this.UIData.AccountCredentialsNum = customDetail.IdNo;

                this.FastOpenAccountInput.IdType = customDetail.IdType;
                this.FastOpenAccountInput.CustomerName = customDetail.Name;
                this.FastOpenAccountInput.BankAccount = string.Empty;
                this.FastOpenAccountInput.MobilePhone = string.Empty;
                this.FastOpenAccountInput.ValidCode = string.Empty;
                this.FastOpenAccountInput.IdNo = customDetail.IdNo;
            }

        }

        /// <summary>
        /// 用户选择证件类型
        /// </summary>
        public void UserGoToOpenAccountCredentialsTypeSelect()
        {
            // While a card check is pending (IsCheck) the picker is not opened. IsSelect stays
            // true instead, and MatchBankCardCallBack calls this method again once the card is
            // accepted.
            IsSelect = true;
            if (!IsCheck)
            {
                IList<NameValue> list = new List<NameValue>();
                foreach (var c in GlobalData.Instance.BaseInfoOutput.Detail)
                {
                    if (c.BaseTypeId == BaseInfoType.LOGIN_ACCOUNT_TYPE)
                    {
                        // Id "a" is left out; it is the login account type that
                        // UserFinishOpenAccount matches against the new fund account rather than
                        // against an ID number.
                        if (c.BaseInfoId != "a")
                        {
                            list.Add(new NameValue(c.BaseInfoName, c.BaseInfoId));
                        }
                    }
                }
                SimpleSelectDataSourceNameValueListImpl dataSource = new SimpleSelectDataSourceNameValueListImpl("证件选择", 0, list);
                SimpleSelectController ssController = SimpleSelectController.CreateNewInstance(0, dataSource);
                ssController.SelectDataDelegate = this.OpenAccountCredentialsTypeSelectCallBack;
                ssController.Start();
            }
        }
        /// <summary>
        /// 用户选择证件回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void OpenAccountCredentialsTypeSelectCallBack(SimpleSelectController sender, SimpleSelectDataArgs args)
        {
            // The picker is closed first. The chosen value code goes into the request and its
            // display name goes into UIData, and then the step 1 page redraws the type.
            sender.Close();
            this.FastOpenAccountInput.IdType = args.SelectedData.Value;
            UIData.AccountTypeName = args.SelectedData.Name;
            IFundOpenAccountStep1View step1View = this.viewList[VIEW_STEP1] as IFundOpenAccountStep1View;
            step1View.RefreshCredentialsType();
            IsSelect = false;
        }

        /// <summary>
        /// 用户填写名字
        /// </summary>
        /// <param name="name"></param>
        public void UserInputUserName(string name)
        {
            UIData.UserName = name;
            this.FastOpenAccountInput.CustomerName = name;
        }

        /// <summary>
        /// 用户填写银行卡号
        /// </summary>
        /// <param name="num"></param>
        public void UserInputBankCardNum(string num)
        {
            UIData.BankCardNum = num;
            // UIData keeps what the user typed, while the request gets the number without spaces;
            // for example "1234 5678" is sent as "12345678".
            num = num.Replace(" ", string.Empty);
            this.FastOpenAccountInput.BankAccount = num;
        }

        /// <summary>
        /// 用户填写证件号码
        /// </summary>
        /// <param name="num"></param>
        public void UserInputAccountCredentialsNum(string num)
        {
            UIData.AccountCredentialsNum = num;
            // Same split as the card number: displayed text with spaces, request value without
            // them.
            num = num.Replace(" ", string.Empty);
            this.FastOpenAccountInput.IdNo = num;
        }

        /// <summary>
        /// 用户填写手机号码
        /// </summary>
        /// <param name="num"></param>
        public void UserInputPhoneNum(string num)
        {
            UIData.PhoneNum = num;
            this.FastOpenAccountInput.MobilePhone = num;
        }

        /// <summary>
        /// 用户更改协议状态
        /// </summary>
        /// <param name="state"></param>
        public void UserChangeAgreement1(bool state)
        {
            UIData.Agreement1 = state;
        }

        /// <summary>
        /// 用户更改协议状态
        /// </summary>
        /// <param name="state"></param>
        public void UserChangeAgreement2(bool state)
        {
            UIData.Agreement2 = state;
        }

        /// <summary>
        /// 用户查看协议1
        /// </summary>
        public void UserWatchAgreement1()
        {
            this.GoToShowAgreement1();
        }

        /// <summary>
        /// 用户查看协议2
        /// </summary>
        public void UserWatchAgreement2()
        {
            this.GoToShowAgreement2();
        }

        /// <summary>
        /// 用户点击《下一步》开始填写
        /// </summary>
        public void UserGoToStep1()
        {
            // A null or empty result from CheckStep1Input means the input is valid. On failure the
            // check runs a second time to build the dialog text.
            if (string.IsNullOrEmpty(this.CheckStep1Input()))
            {
                this.QueryStep2Info();
            }
            else
            {
                ShowDialog("信息提示", this.CheckStep1Input());
            }
        }

        public void UserClickSMS()
        {
            if (string.IsNullOrEmpty(this.CheckStep1Input()))
            {
                // If the card has not been accepted yet, IsNext is set so that
                // MatchBankCardCallBack continues to QueryStep2Info after a successful check.
                // Otherwise the step 2 conditions are queried directly.
                if(!IsCorrect && !string.IsNullOrEmpty(errInfo))
                {
                    IsNext = true;
                    MatchBankCard();
                }
                else
                {
                    this.QueryStep2Info();
                }
            }
            else
            {
                ShowDialog("信息提示", this.CheckStep1Input());
            }
        }

        public void UserGoBackToStep1()
        {

        }

        /// <summary>
        /// 1 前置处理，2 实际走流程
        /// </summary>
        private void QueryStep2Info()
        {
            // Query type "1" sends the bank together with ID type, ID number and name. Its answer,
            // handled in QueryStep2InfoCallBack, both validates the person and says which extra
            // fields are needed.
            MultiCommand multiCommand = new MultiCommand();
            ICFastOpenAccountConditionQueryCommand command = this.fundBiz.GetFastOpenAccountConditionQueryCommand(this,
                null, "1", FastOpenAccountInput.PaySeatNo,
                    FastOpenAccountInput.BankNo, FastOpenAccountInput.IdType, FastOpenAccountInput.IdNo, FastOpenAccountInput.CustomerName, string.Empty);
            multiCommand.CommandList.Add(command);
            multiCommand.CallBack = QueryStep2InfoCallBack;
            BZCommandExecute.getInstance().AsynExecute(multiCommand);
        }

        private void QueryStep2InfoCallBack(BaseCommand cmd)
        {
            if (!this.CheckCommand(cmd))
            { return; }
            string erroInfo = string.Empty;
            MultiCommand mc = (MultiCommand)cmd;
            foreach (BaseCommand command in mc.CommandList)
            {
                if (command is ICFastOpenAccountConditionQueryCommand)
                {
                    ICFastOpenAccountConditionQueryCommand subCommand = (ICFastOpenAccountConditionQueryCommand)command;
                    // "2" is ConditionQueryResult.Failed and is reported as a name or ID error;
                    // nothing else happens for that command.
                    if (subCommand.Output.QueryResult == "2")
                    {
                        if (string.IsNullOrEmpty(erroInfo))
                        {
                            erroInfo += "姓名或证件号码错误" ;
                            ShowDialog("信息提示", erroInfo);
                        }
                    }
                    else
                    {
                        // Each character of QueryResult is a flag: position 0 for password, 1 for
                        // ID validity date, 2 for job. Example: "101" sets NeedInputPassword and
                        // NeedInputJobCode and clears NeedInputIdValidateDate, while a
                        // one-character "1" sets only the password flag and leaves the other two
                        // false.
                        if (subCommand.Input.QueryType == "1")
                        {
                            UIData.NeedInputPassword = subCommand.Output.QueryResult.Length > 0 && "1" == subCommand.Output.QueryResult.Substring(0, 1);
                            UIData.NeedInputIdValidateDate = subCommand.Output.QueryResult.Length > 1 && "1" == subCommand.Output.QueryResult.Substring(1, 1);
                            UIData.NeedInputJobCode = subCommand.Output.QueryResult.Length > 2 && "1" == subCommand.Output.QueryResult.Substring(2, 1);
                        }
                        if (UIData.NeedPhoneVerification)
                        {
                            // With phone verification, the SMS code is requested through
                            // AsynFastOpenAccount1 with an empty code slot, and QueryPhoneCallBack
                            // continues the flow.
                            this.fundBiz.AsynFastOpenAccount1(this, QueryPhoneCallBack, FastOpenAccountInput.PaySeatNo,
                                FastOpenAccountInput.BankNo, FastOpenAccountInput.IdType, FastOpenAccountInput.IdNo,
                                FastOpenAccountInput.CustomerName, FastOpenAccountInput.BankAccount, FastOpenAccountInput.MobilePhone,
                                string.Empty, string.Empty, string.Empty, string.Empty,
                                CCB_BANK_CHARSET, string.Empty, string.Empty, string.Empty, string.Empty);
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(erroInfo))
                            {
                                ShowDialog("信息提示", erroInfo);
                            }
                            else
                            {
                                // Without phone verification the extra fields get defaults,
                                // ValidToken is cleared and the password stage starts straight
                                // away.
                                this.SetDefaultStep1Data();
                                if (UIData.NeedPhoneVerification)
                                {
                                    this.SaveInfo = this.SaveSMSInfo();
                                    this.StartToStoreTime();
                                }
                                else
                                {
                                    this.ValidToken = string.Empty;
                                    this.Step2();
                                }
                            }
                        }
                    }
                }
            }
        }

        private void QueryPhoneCallBack(BaseCommand cmd)
        {
            if (!this.CheckCommand(cmd)) { return; }
            string erroInfo = string.Empty;
            // The flow continues only when OpenResult is "2" and Msg is empty. A non-empty Msg is
            // shown as is, and any other OpenResult with an empty Msg shows a fixed retry message.
            // On success the defaults are set, the SMS snapshot is taken and the 60-second
            // countdown starts.
            if (cmd is ICFastOpenAccount1Command)
            {
                ICFastOpenAccount1Command subCommand = (ICFastOpenAccount1Command)cmd;
                FastOpenAccountOutput = subCommand.Output;
                erroInfo += FastOpenAccountOutput.Msg;
                if (FastOpenAccountOutput.OpenResult == "2")
                {
                }
                else if (string.IsNullOrEmpty(erroInfo))
                {
                    erroInfo += "获取短信验证码失败，请重新获取";
                }
                if (!string.IsNullOrEmpty(erroInfo))
                {
                    ShowDialog("信息提示", erroInfo);
                }
                else
                {
                    this.SetDefaultStep1Data();
                    if (UIData.NeedPhoneVerification)
                    {
                        this.SaveInfo = this.SaveSMSInfo();
                        this.StartToStoreTime();
                    }
                    else
                    {
                        this.ValidToken = string.Empty;
                        this.Step2();
                    }
                }
            }
        }

        /// <summary>
        /// Stores the code-check response. When CheckFastOpenAccountOutPut accepts its OpenResult,
        /// the returned ValidToken is kept for the final request and the password stage begins.
        /// </summary>
        private void CheckValidCodeCallBack(BaseCommand cmd)
        {
            if (!this.CheckCommand(cmd)) { return; }
            if (cmd is ICFastOpenAccount1Command)
            {
                ICFastOpenAccount1Command subCommand = (ICFastOpenAccount1Command)cmd;
                FastOpenAccountOutput = subCommand.Output;
                UIData.OpenResult = subCommand.Output.OpenResult;
            }
            if (this.CheckFastOpenAccountOutPut(FastOpenAccountOutput.OpenResult))
            {
                ICFastOpenAccount1Command subCommand = (ICFastOpenAccount1Command)cmd;
                this.ValidToken = subCommand.Output.ValidToken;
                this.Step2();
            }
                
        }

        /// <summary>
        /// The field order here (name, pay seat, bank, card, ID type, ID number, phone) must match
        /// the indexes CheckStep2Input reads after splitting on commas.
        /// </summary>
        private string SaveSMSInfo()
        {
            return this.FastOpenAccountInput.CustomerName + "," + this.FastOpenAccountInput.PaySeatNo
                + "," + this.FastOpenAccountInput.BankNo + "," + this.FastOpenAccountInput.BankAccount
                + "," + this.FastOpenAccountInput.IdType + "," + this.FastOpenAccountInput.IdNo
                + "," + this.FastOpenAccountInput.MobilePhone;
        }

        /// <summary>
        /// 0向中心业务平台发送短信验证
        /// </summary>
        private void NeedPhoneVerification()
        {
            MultiCommand multiCommand = new MultiCommand();
            ICFastOpenAccountCommand command = this.fundBiz.GetFastOpenAccountCommand(this,
                null, FastOpenAccountInput.PaySeatNo,
                    FastOpenAccountInput.BankNo, FastOpenAccountInput.IdType, FastOpenAccountInput.IdNo,
                    FastOpenAccountInput.CustomerName, FastOpenAccountInput.BankAccount, FastOpenAccountInput.MobilePhone,
                    string.Empty, string.Empty, string.Empty, string.Empty,
                    CCB_BANK_CHARSET, string.Empty, string.Empty, string.Empty);
            multiCommand.CommandList.Add(command);
            multiCommand.CallBack = new CommandCallBack(this.NeedPhoneVerificationCallBack);
            BZCommandExecute.getInstance().AsynExecute(multiCommand);
        }

        private void NeedPhoneVerificationCallBack(BaseCommand cmd)
        {
            if (!this.CheckCommand(cmd)) { return; }
        }
        
        /// <summary>
        /// 0弹出提示框
        /// </summary>
        /// <param name="errorMsg"></param>
        private void TestShowDialog(string errorMsg)
        {
            this.ShowDialog("信息提示", errorMsg);
        }

        private void GoToStep2()
        {
            // Clears the step 2 password and referral fields, then rebuilds the five Step2List
            // entries, of which only the first and last are hidden, before showing the step 2 page
            // at index 2.
            this.SetStep2DefaultData();
            UIData.Step2List.Clear();
            UIData.Step2List.Add(new Step2Item(string.Empty, true));
            UIData.Step2List.Add(new Step2Item(string.Empty, false));
            UIData.Step2List.Add(new Step2Item(string.Empty, false));
            UIData.Step2List.Add(new Step2Item(string.Empty, false));
            UIData.Step2List.Add(new Step2Item(string.Empty, true));
            if (this.viewList.Count <= VIEW_STEP2)
            {
                IBaseView view = this.HomeView.OpenAccountStep2View;
                view.SetController(this);
                this.AddChildView(view);
            }

            this.viewIndex = VIEW_STEP2;
            this.ShowCurrentView();
            this.viewList[VIEW_STEP2].RefreshUI();
        }

        private void SetStep2DefaultData()
        {
            // Resets the password, confirmation and referral code in both UIData and the request,
            // and sets the three field icons to ImageState.none.
            this.UIData.PassWord = string.Empty;
            this.UIData.ConfirmPwd = string.Empty;
            this.UIData.RecommendCode = string.Empty;
            this.FastOpenAccountInput.Password = string.Empty;
            this.FastOpenAccountInput.ReferralCode=string.Empty;
            this.UIData.CaptchaState = ImageState.none;//无按钮
            this.UIData.PwdState = ImageState.none;
            this.UIData.ConfirmPwdState = ImageState.none;
        }
        #endregion


        #region Private Action

        /// <summary>
        /// Starts from null and appends one message per failed check, so a valid input returns
        /// null. Example: an empty name and phone "123" on a non-ID-card type give
        /// "用户名为空有效的手机号码为11位".
        /// </summary>
        private string CheckStep1Input()
        {
            string result = null;
            if (string.IsNullOrEmpty(UIData.UserName))
            {
                result += "用户名为空";
            }
            if (string.IsNullOrEmpty(UIData.BankCardNum))
            {
                result += " 银行卡号为空";
            }
            if (string.IsNullOrEmpty(UIData.AccountCredentialsNum))
            {
                result += " 开户证件号为空";
            }
            if (UIData.AccountTypeName == "身份证")
            {
                // For the ID card type the number must have 15 or 18 characters once spaces are
                // removed.
                string temp = UIData.AccountCredentialsNum.Replace(" ", string.Empty);
                if (temp.Length == 15 || temp.Length == 18)
                {
                    ;
                }
                else
                {
                    result += "请填写15位或18位身份证";
                }
            }
            if (string.IsNullOrEmpty(UIData.PhoneNum))
            {
                result += " 手机号码为空";
            }
            else
            {
                // Only the length is checked here, which must be exactly 11; CheckPhoneNum
                // restricts the characters to digits.
                if (UIData.PhoneNum.Length > 11 || UIData.PhoneNum.Length < 11)
                {
                    result += "有效的手机号码为11位";
                }
            }
            return result;
        }

        /// <summary>
        /// The agreement checks apply only while NeedAgreement is set. OpenAccountUIData starts
        /// both agreements as true, so a message appears only after the user unticks one.
        /// </summary>
        public string CheckPasswordInput()
        {
            string result = null;
            if (NeedAgreement && !(UIData.Agreement1))
            {
                result += " 未阅读《证券投资基金投资人协议须知》";
            }
            if (NeedAgreement && !(UIData.Agreement2))
            {
                result += " 未同意《开放式基金电子交易服务协议》";
            }
            return result;
        }

        /// <summary>
        /// 验证码
        /// </summary>
        /// <param name="captcha"></param>
        public void UserInputCaptcha(string captcha)
        {
            this.FastOpenAccountInput.ValidCode = captcha;
            UIData.Captcha = captcha;
        }

        /// <summary>
        /// 交易密码
        /// </summary>
        /// <param name="pwd"></param>
        public void UserInputPassWord(string pwd)
        {
            UIData.PassWord = pwd;
            this.FastOpenAccountInput.Password = pwd;
        }

        /// <summary>
        /// 确认密码
        /// </summary>
        /// <param name="pwd"></param>
        public void UserConfirmPassWord(string pwd)
        {
            UIData.ConfirmPwd = pwd;
        }

        /// <summary>
        /// 证件类型是否为身份证
        /// </summary>
        /// <returns></returns>
        public bool CheckIsIndentity()
        {
            // Both the type code "0" and the display name "身份证" must match; ClearData sets this
            // pair as the default.
            if (this.FastOpenAccountInput.IdType == "0"
                && this.UIData.AccountTypeName == "身份证")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 检查是否超过46岁
        /// </summary>
        /// <returns></returns>
        public bool CheckBirthday()
        {
            // Reads the birth year from the ID number: a 15-character number gives "19" plus the
            // two characters at index 6, and an 18-character number gives the four characters at
            // index 6. It returns true only when the current year minus that year exceeds 46; a
            // difference of exactly 46 returns false. It also returns false for other ID types,
            // empty numbers and other lengths.
            if (this.CheckIsIndentity())
            {
                if (!string.IsNullOrEmpty(UIData.AccountCredentialsNum))
                {
                    string idNo = UIData.AccountCredentialsNum.Replace(" ", string.Empty);
                    if (idNo.Length == 15)//15位
                    {
                        string temp = "19" + idNo.Substring(6, 2);
                        int year = int.Parse(temp);
                        if (DateTime.Now.Year - year > 46)
                        {
                            return true;
                        }
                        return false;
                    }
                    else if (idNo.Length == 18)//18 位
                    {
                        string temp = idNo.Substring(6, 4);
                        int year = int.Parse(temp);
                        if (DateTime.Now.Year - year > 46)
                        {
                            return true;
                        }
                        return false;
                    }
                    return false;
                }

                return false;
            }
            return false;
        }

        /// <summary>
        /// 用户填写证件有效日期
        /// </summary>
        /// <param name="date"></param>
        public void UserInputEffectiveDate(string date)
        {
            UIData.EffectiveDate = date;
            this.FastOpenAccountInput.IdValidateDate = date;
        }

        /// <summary>
        /// 用户选择职业
        /// </summary>
        public void UserSelectJob()
        {
            IList<NameValue> list = new List<NameValue>();
            foreach (var c in GlobalData.Instance.BaseInfoOutput.Detail)
            {
                if (c.BaseTypeId == BaseInfoType.VOCATION_CODE)
                {
                    list.Add(new NameValue(c.BaseInfoName, c.BaseInfoId));
                }

            }
            SimpleSelectDataSourceNameValueListImpl dataSource = new SimpleSelectDataSourceNameValueListImpl("职业选择", 0, list);
            SimpleSelectController ssController = SimpleSelectController.CreateNewInstance(0, dataSource);
            ssController.SelectDataDelegate = this.UserSelectJobCallBack;
            ssController.Start();
        }

        /// <summary>
        /// 选择职业回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void UserSelectJobCallBack(SimpleSelectController sender, SimpleSelectDataArgs args)
        {
            sender.Close();
            this.UIData.Job = args.SelectedData.Name;
            this.FastOpenAccountInput.Vocationcode = args.SelectedData.Value;
            IFundOpenAccountStep2View step2View = (IFundOpenAccountStep2View)this.viewList[VIEW_STEP2];
            step2View.RefreshSelect();
        }


        /// <summary>
        /// 获取验证码
        /// </summary>
        public void UserGetCaptcha()
        {
            // Requests a code through AsynFastOpenAccount with an empty code slot; on success the
            // callback only restarts the countdown.
            this.fundBiz.AsynFastOpenAccount(this, this.UserGetCaptchaCallBack, FastOpenAccountInput.PaySeatNo,
                FastOpenAccountInput.BankNo, FastOpenAccountInput.IdType, FastOpenAccountInput.IdNo,
                FastOpenAccountInput.CustomerName, FastOpenAccountInput.BankAccount, FastOpenAccountInput.MobilePhone,
                string.Empty, string.Empty, string.Empty, string.Empty,
                CCB_BANK_CHARSET, string.Empty, string.Empty, string.Empty);
        }

        //银行卡匹配流程
        public void MatchBankCard()
        {
            // IsCheck marks the query as pending so that the ID type picker waits for it. No query
            // is sent once IsBack is set by leaving step 1.
            IsCheck = true;
            if (!IsBack)
            {
                fundBiz.AsynQueryBankCardInfo(this, MatchBankCardCallBack, UIData.BankCardNum, UIData.BankNo);
            }
        }

        private void MatchBankCardCallBack(BaseCommand cmd)
        {
            // IsCheck is cleared whatever the outcome. If the command fails, the server message or
            // a default text becomes errInfo.
            IsCheck = false;
            ICQueryBankCardInfoCommand command = cmd as ICQueryBankCardInfoCommand;
            if (!this.CheckCommand(cmd))
            {
                IsCorrect = false;
                errInfo = command.Output.Msg;
                if (string.IsNullOrEmpty(errInfo))
                {
                    errInfo = "银行卡校验未通过";
                }
            }
            else
            {
                if (command != null)
                {
                    if (command.Output != null)
                    {
                        // AllowOpen "1" accepts the card and runs any deferred picker or next-step
                        // request, clearing each flag after its call. "0" rejects it with the
                        // server's message, and any other value leaves IsCorrect and errInfo as
                        // they were.
                        if (command.Output.AllowOpen == "1")
                        {
                            IsCorrect = true;
                            errInfo = string.Empty;
                            if (IsSelect)
                            {
                                UserGoToOpenAccountCredentialsTypeSelect();
                                IsSelect = false;
                            }
                            if (IsNext)
                            {
                                this.QueryStep2Info();
                                IsNext = false;
                            }
                        }
                        else if (command.Output.AllowOpen == "0")
                        {
                            IsCorrect = false;
                            errInfo = command.Output.NotAllowOpenMsg;
                            ShowDialog(string.Empty, errInfo);
                        }
                    }
                }
            }
        }

        private void UserGetCaptchaCallBack(BaseCommand cmd)
        {
            if (!this.CheckCommand(cmd)) { return; }
            this.StartToStoreTime();
        }

        /// <summary>
        /// Countdown state for the SMS resend button: i is the number of seconds left and timer is
        /// created once and then reused.
        /// </summary>
        int i;
        System.Timers.Timer timer;
        private void StartToStoreTime()
        {
            // Each call restarts the count at 60. The Elapsed handler is attached only when the
            // timer is first created, so repeated calls do not stack handlers. With a 1000 ms
            // interval the first tick shows "59秒", and the sixtieth tick reaches 0, stops the
            // timer and shows "重新获取".
            this.i = 60;
            if (null == this.timer)
            {
                this.timer = new System.Timers.Timer();
                this.timer.Interval = 1000;
                this.timer.Elapsed += (sender, e) =>
                {
                    i--;
                    (this.viewList[VIEW_STEP1] as IFundOpenAccountStep1View).ShowWaitTime(i + "秒");
                    if (i <= 0)
                    {
                        timer.Stop();
                        (this.viewList[VIEW_STEP1] as IFundOpenAccountStep1View).ShowWaitTime("重新获取");
                    }
                };
            }

            // Stop before Start makes a repeated request restart the countdown from the full
            // interval.
            this.timer.Stop();
            this.timer.Start();
        }
        private string CheckStep2Input()
        {
            // Like CheckStep1Input, this returns null when everything passes. With phone
            // verification, a code must have been requested and the seven snapshot fields must
            // still equal the current input. The comparison runs only when the snapshot splits
            // into exactly seven parts.
            string result = null;
            if (UIData.NeedPhoneVerification)
            {
                if (string.IsNullOrEmpty(this.SaveInfo))
                {
                    result += "请获取验证码 ";
                }
                else
                {
                    char[] separator = { ',' };
                    string[] info = this.SaveInfo.Split(separator);
                    if (info.Length == 7)
                    {
                        if (info[0] == this.FastOpenAccountInput.CustomerName
                            && info[1] == this.FastOpenAccountInput.PaySeatNo
                            && info[2] == this.FastOpenAccountInput.BankNo
                            && info[3] == this.FastOpenAccountInput.BankAccount
                            && info[4] == this.FastOpenAccountInput.IdType
                            && info[5] == this.FastOpenAccountInput.IdNo
                            && info[6] == this.FastOpenAccountInput.MobilePhone)
                        {
                            //do nothing
                        }else
                        {
                            result += "您的信息已修改，请重新获取验证码 ";
                        }
                    }
                }
            }
            if (UIData.NeedPhoneVerification)
            {
                if (string.IsNullOrEmpty(UIData.Captcha))
                {
                    result += "验证码为空 ";
                }
            }

            if (UIData.NeedInputIdValidateDate)
            {
                if (string.IsNullOrEmpty(UIData.EffectiveDate))
                {
                    result += " 证件有效期为空 ";
                }
            }
            if (UIData.NeedInputJobCode)
            {
                if (string.IsNullOrEmpty(UIData.Job))
                {
                    result += " 职业为空 ";
                }
            }
            return result;
        }

        private void SetDefaultStep1Data() 
        {
            // Fills in defaults for the fields the server asked for: job "其他" with code "08", and
            // an ID validity date of "99991231". For an ID card that fails CheckBirthday, the date
            // is instead ten years from today in yyyyMMdd form.
            if (UIData.NeedInputJobCode)
            {
                UIData.Job = "其他";
                FastOpenAccountInput.Vocationcode = "08";
            }
            if (UIData.NeedInputIdValidateDate)
            {
                string temp = string.Empty;
                if (this.CheckIsIndentity())
                {
                    if (this.CheckBirthday())
                    {
                        temp = "99991231";
                    }
                    else
                    {
                        temp = DateTime.Now.AddYears(10).ToString("yyyyMMdd"); 
                    }
                }
                else
                {
                    temp = "99991231";
                }

                UIData.EffectiveDate = temp;
                FastOpenAccountInput.IdValidateDate = temp;
            }
        }

        /// <summary>
        /// 用户点击《下一步》开始填写
        /// </summary>
        public void UserGoToStep2()
        {
            if (string.IsNullOrEmpty(this.CheckStep2Input()))
            {
                // With phone verification, the typed code is sent in the code slot of
                // AsynFastOpenAccount1 and CheckValidCodeCallBack decides whether to continue.
                // Without it, this goes back through UserClickSMS.
                if (UIData.NeedPhoneVerification)
                {
                    this.fundBiz.AsynFastOpenAccount1(this, CheckValidCodeCallBack, 
                        FastOpenAccountInput.PaySeatNo,
                        FastOpenAccountInput.BankNo, FastOpenAccountInput.IdType, FastOpenAccountInput.IdNo,
                        FastOpenAccountInput.CustomerName, FastOpenAccountInput.BankAccount, FastOpenAccountInput.MobilePhone,
                        string.Empty, string.Empty, string.Empty, 
                        FastOpenAccountInput.ValidCode,
                        CCB_BANK_CHARSET, string.Empty, 
                        string.Empty, string.Empty, string.Empty);
                }
                else
                {
                    this.UserClickSMS();
                }
            }
            else
            {
                this.ShowDialog("信息提示", this.CheckStep2Input());
            }
        }

        public void Step2()
        {
            // The agreement flag is worked out before the password page appears so that
            // CheckPasswordInput can use it there.
            NeedAgreement = this.CheckNeedAgreement();
            // Both branches show the page at VIEW_PASSWORD1, adding it if missing. PasswordType 0
            // marks the create-password variant and 3 the check-password variant, and GoToStep3
            // later uses this value to decide how many pages to drop.
            if (UIData.NeedInputPassword)
            {
                this.pushTrack(OldView, "CreatePassword1");
                OldView = "CreatePassword1";
                if (this.viewList.Count <= VIEW_PASSWORD1)
                {
                    IBaseView view = this.HomeView.PasswordVerifyView1;
                    view.SetController(this);
                    this.AddChildView(view);
                }

                this.viewIndex = VIEW_PASSWORD1;
                PasswordType = 0;
                this.ShowCurrentView();
                this.viewList[VIEW_PASSWORD1].RefreshUI();
            }
            else
            {
                this.pushTrack(OldView, "CheckPassword");
                OldView = "CheckPassword";
                if (this.viewList.Count <= VIEW_PASSWORD1)
                {
                    IBaseView view = this.HomeView.PasswordVerifyView1;
                    view.SetController(this);
                    this.AddChildView(view);
                }
                this.viewIndex = VIEW_PASSWORD1;
                PasswordType = 3;
                this.ShowCurrentView();
                this.viewList[VIEW_PASSWORD1].RefreshUI();
            }
        }

        /// <summary>
        /// 是否需要协议查看
        /// </summary>
        /// <returns></returns>
        public bool CheckNeedAgreement()
        {
            // Agreements are required only for a new customer (no existing customer data) who must
            // also set a password.
            if (this.QueryCustomerInfoOutput == null)
            {
                if (UIData.NeedInputPassword)
                {
                    return true;
                }
            }
            return false;
        }

        public void UserGoToStep3()
        {
            QueryNeedbankVerification();
        }

        public void UserGotoPassword2()
        {
            // Once the agreements pass, NeedAgreement is cleared so they are not checked again.
            // The second password page is added at index 3 if missing and marked with PasswordType
            // 1.
            ShouldInput = false;
            this.pushTrack(OldView, "CreatePassword2");
            OldView = "CreatePassword2";
            if (string.IsNullOrEmpty(this.CheckPasswordInput()))
            {
                NeedAgreement = false;
                if (this.viewList.Count <= VIEW_PASSWORD2)
                {
                    IBaseView view = this.HomeView.PasswordVerifyView2;
                    view.SetController(this);
                    this.AddChildView(view);
                }
                this.viewIndex = VIEW_PASSWORD2;
                PasswordType = 1;
                this.ShowCurrentView();
                (this.viewList[VIEW_PASSWORD2] as IPasswordVerifyView).RefreshUI();
            }
            else
            {
                this.ShowDialog(this.CheckPasswordInput(),string.Empty);
            }
        }

        public void UserGotoPassword1()
        {
            // PasswordType 2 is set before Close, so Close finds none of its password-page
            // branches and falls back to viewStack or base handling. Afterwards the page at index
            // 2 is refreshed.
            this.pushTrack(OldView, "CreatePassword1");
            OldView = "CreatePassword1";
            NeedAgreement = false;
            PasswordType = 2;
            this.Close();
            this.viewList[VIEW_STEP2].RefreshUI();
        }

        /// <summary>
        /// 第二步流程
        /// </summary>
        public void QueryNeedbankVerification()
        {
            // The final request carries every collected field, including validity date, job code,
            // password, typed code, referral code and the ValidToken from the code check.
            SavePassword = this.FastOpenAccountInput.Password;
            if (string.IsNullOrEmpty(this.CheckPasswordInput()))
            {
                MultiCommand multiCommand = new MultiCommand();
                if (UIData.NeedPhoneVerification || UIData.NeedInputKeyInfo || !UIData.NeedInputPassword)
                {
                    ICFastOpenAccount1Command command = this.fundBiz.GetFastOpenAccount1Command(this,
                        null, FastOpenAccountInput.PaySeatNo,
                        FastOpenAccountInput.BankNo, FastOpenAccountInput.IdType, FastOpenAccountInput.IdNo,
                        FastOpenAccountInput.CustomerName, FastOpenAccountInput.BankAccount, FastOpenAccountInput.MobilePhone,
                        FastOpenAccountInput.IdValidateDate, FastOpenAccountInput.Vocationcode, FastOpenAccountInput.Password,
                        FastOpenAccountInput.ValidCode, CCB_BANK_CHARSET, string.Empty,
                        FastOpenAccountInput.ReferralCode, string.Empty, ValidToken);
                    multiCommand.CommandList.Add(command);
                }

                multiCommand.Receiver = this;
                multiCommand.CallBack = this.QueryNeedbankVerificationCallBack;

                if (multiCommand.CommandList.Count > 0)
                    BZCommandExecute.getInstance().AsynExecute(multiCommand);
                else
                    DealStep2ToStep3OpenResult();//防止永久无法跳过密码页面
            }
            else
            {
                ShowDialog(this.CheckPasswordInput(),string.Empty);
            }
        }

        private void QueryNeedbankVerificationCallBack(BaseCommand cmd)
        {
            // Handles both a condition-query answer and an open-account answer in the same
            // MultiCommand, then uses the stored output to choose the next page.
            if (!this.CheckCommand(cmd)) { return; }
            MultiCommand mc = (MultiCommand)cmd;
            foreach (BaseCommand command in mc.CommandList)
            {
                if (command is ICFastOpenAccountConditionQueryCommand)
                {
                    ICFastOpenAccountConditionQueryCommand subCommand = (ICFastOpenAccountConditionQueryCommand)command;
                    UIData.NeedBankVerification = subCommand.Output.QueryResult == "1";
                }
                else if (command is ICFastOpenAccount1Command)
                {
                    ICFastOpenAccount1Command subCommand = (ICFastOpenAccount1Command)command;
                    FastOpenAccountOutput = subCommand.Output;
                    UIData.OpenResult = subCommand.Output.OpenResult;
                }
            }
            DealStep2ToStep3OpenResult();
        }

        private void DealStep2ToStep3OpenResult()
        {
            // Nothing happens unless CheckFastOpenAccountOutPut accepts the result. "1" keeps the
            // bank URL and shows the result page with bank verification pending. "0" keeps the new
            // fund account, and either returns to the caller or shows the result page. Other
            // accepted codes take no further step.
            if (this.CheckFastOpenAccountOutPut(FastOpenAccountOutput.OpenResult))
            {
                UIData.OpenResult = FastOpenAccountOutput.OpenResult;
                if (FastOpenAccountOutput.OpenResult == "1")
                {
                    UIData.BankUrl = FastOpenAccountOutput.BankUrl;
                    UIData.NeedBankVerification = true;
                    this.HomeView.RunInMainThread(this.GoToStep3);
                }
                else if (FastOpenAccountOutput.OpenResult == "0")
                {
                    UIData.FundAccount = FastOpenAccountOutput.FundAccount;
                    UIData.NeedBankVerification = false;

                    if (this.OtherParam != null)
                    {
                        // For entry points "1" and "2" the result goes back through the caller's
                        // delegate instead of the result page: the pages after home are dropped,
                        // the home page is closed without animation and AddCard is passed along.
                        // Without a delegate nothing further is shown.
                        if (OtherParam.InView == "1" || OtherParam.InView == "2")
                        {
                            if (this.OtherParam.OpenAccountDataDelegate != null)
                            {
                                this.viewList.RemoveRange(VIEW_STEP1, this.viewList.Count - VIEW_STEP1);
                                this.viewList[VIEW_HOME].CloseUI(false);
                                this.OtherParam.OpenAccountDataDelegate(this, new FundOpenAccountDataArgs(AddCard));
                            }

                        }
                        else
                        {
                            this.HomeView.RunInMainThread(this.GoToStep3);
                        }
                    }
                    else
                    {
                        this.HomeView.RunInMainThread(this.GoToStep3);
                    }
                }
            }
        }

        /// <summary>
        /// Msg from the stored FastOpenAccountOutput is read, not the argument, so callers must
        /// store the output first. "3" keeps Msg or uses a default, "4", "5" and "6" replace it
        /// with fixed texts, and other codes keep Msg. The result is true only when the text ends
        /// up empty; for example "0" with a null Msg passes, while "1" with a non-empty Msg shows a
        /// dialog and fails.
        /// </summary>
        private bool CheckFastOpenAccountOutPut(string openResult)
        {
            string showInfos = string.Empty;
            if (FastOpenAccountOutput.Msg != null)
            {
                showInfos = FastOpenAccountOutput.Msg;
            }
            else
            {
                showInfos = string.Empty;
            }
            switch (openResult)
            {
                case "0":
                    break;
                case "1":
                    break;
                case "2":
                    break;
                case "3":
                    if (string.IsNullOrEmpty(showInfos))
                    {
                        showInfos = "验证码校验失败";
                    }
                    break;
                case "4":
                    showInfos = "缺少用户身份信息";
                    break;
                case "5":
                    showInfos = "缺少用户关键信息";
                    break;
                case "6":
                    showInfos = "银行验证信息失败";
                    break;
                case "9":
                    break;
            }

            if (string.IsNullOrEmpty(showInfos))
            {
                return true;
            }
            else
            {
                ShowDialog("信息提示", showInfos);
                return false;
            }
        }

        /// <summary>
        /// 进入开户成功页面
        /// </summary>
        public void GoToStep3()
        {
            // AccountState is set to "1" for every bank number except "005".
            if (FastOpenAccountInput.BankNo != "005")
            {
                GlobalData.Instance.Options.AccountState = "1";
            }

            this.pushTrack(OldView, "OpenSuccess");
            OldView = "OpenSuccess";
            // The SMS countdown is stopped so that it no longer writes to the step 1 page.
            if (this.timer != null)
            {
                this.timer.Stop();
            }

            // Drops the password pages so the result page can take index 2. Example: home, step 1,
            // password 1 and password 2 (count 4) with PasswordType 1 shrink to count 2, and with
            // PasswordType 3 a count of 3 shrinks to 2. The result page is then added at index 2.
            if (viewIndex == VIEW_PASSWORD2 && PasswordType == 1)
            {//删除 修改 交易密码
                this.viewList.RemoveRange(this.viewList.Count - 2, 2);
            }
            else if (viewIndex == VIEW_PASSWORD1 && PasswordType == 3)
            {//删除 密码确认
                this.viewList.RemoveRange(this.viewList.Count - 1, 1);
            }

            // -1 marks the result stage, so Close from here returns to bank selection.
            PasswordType = -1;
            if (this.viewList.Count <= VIEW_STEP3)
            {
                IBaseView view = this.HomeView.OpenAccountStep3View;
                view.SetController(this);
                this.AddChildView(view);
            }
            this.viewIndex = VIEW_STEP3;
            this.ShowCurrentView();
        }

        /// <summary>
        /// 前置操作
        /// </summary>
        public void ClearData()
        {

            // Starts a new request object whose ID type code "0" matches the "身份证" name set below,
            // which is the pair CheckIsIndentity expects.
            this.FastOpenAccountInput = new ICFastOpenAccount1Input();
            this.FastOpenAccountInput.IdType = "0";

            UIData.UserName = string.Empty;
            UIData.BankCardNum = string.Empty;
            UIData.AccountTypeName = "身份证";
            UIData.AccountCredentialsNum = string.Empty;
            UIData.PhoneNum = string.Empty;
            UIData.Captcha = string.Empty;
            SavePassword = string.Empty;
        }

        //进入开通银行账户页面
        public void UserGoToBankVerification()
        {
            // The bank verification page is added at index 3 if missing. PasswordType -2 makes the
            // back button skip the exit dialog and makes Close return to bank selection.
            if (this.viewList.Count <= VIEW_vERIFICATION)
            {
                IBaseView view = this.HomeView.OpenAccountBankVerification;
                view.SetController(this);
                this.AddChildView(view);
            }
            this.viewIndex = VIEW_vERIFICATION;
            this.ShowCurrentView();
            PasswordType = -2;
        }

        /// <summary>
        /// 显示划款限额一览
        /// </summary>
        public void GoToShowPreviewRemitMoneny()
        {
            // Unlike the agreement pages, this page is opened through a global event rather than a
            // DocumentFileController created here.
            DocumentFileController.Params param = new DocumentFileController.Params();
            param.File = BaseController.HTTPS_HOST + FundOpenAccountController.OPEN_ACCOUNT_MONEY_LIMIT_URL;
            param.ViewTitle = "划款限额一览";
            GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventFunctionArgs.FunctionEven.H5_FILE, ClientFunction.DCOUMENT_FILE, param));
        }

        private void GoToShowAgreement1()
        {
            DocumentFileController c = new DocumentFileController();
            c.SetHomeView(this.HomeView.DocumentFileView);
            c.Start(BaseController.HTTPS_HOST + FundOpenAccountController.OPEN_ACCOUNT_AGREEMENT1_URL, "权益须知");
        }

        private void GoToShowAgreement2()
        {
            DocumentFileController controller = new DocumentFileController();
            controller.SetHomeView(this.HomeView.DocumentFileView);
            controller.Start(BaseController.HTTPS_HOST + FundOpenAccountController.OPEN_ACCOUNT_AGREEMENT2_URL, "服务协议");
        }

        public void UserClickIdValidateLongEnable()
        {
            // A long-term validity date is accepted for non-ID-card types, and for ID cards only
            // when CheckBirthday passes; otherwise the user is told to enter a real date.
            if (this.CheckIsIndentity())
            {
                if (this.CheckBirthday())
                {
                    this.UserInputEffectiveDate("99991231");
                    (this.viewList[VIEW_STEP2] as IFundOpenAccountStep2View).RefreshDate();
                }
                else
                {
                    this.ShowDialog("信息提示", "您的证件不是长期有效,请填写正确的证件有效期");
                }
            }
            else
            {
                this.UserInputEffectiveDate("99991231");
                (this.viewList[VIEW_STEP2] as IFundOpenAccountStep2View).RefreshDate();
            }
        }
        public void CloseOpenAccount()
        {
            this.Close();
        }


        public override void Close(bool animated)
        {
            // The first chain only records the track entry for the page being left. Closing step 1
            // also sets IsBack so that no new card check is sent. Leaving a password page goes
            // back to the basic-info track name, and leaving the result or bank verification page
            // goes to bank selection.
            if (viewIndex == VIEW_HOME)
            {
                this.pushTrack(OldView, EnterView);
                OldView = EnterView;
            }
            else if (viewIndex == VIEW_STEP1)
            {
                IsBack = true;
                this.pushTrack(OldView, "BankSelect");
                OldView = "BankSelect";
            }
            else if (viewIndex == VIEW_PASSWORD1 && PasswordType != -1)
            {
                if (QueryCustomerInfoOutput != null)
                {
                    this.pushTrack(OldView, "BaseInfo_old");
                    OldView = "BaseInfo_old";
                }
                else
                {
                    this.pushTrack(OldView, "BaseInfo_new");
                    OldView = "BaseInfo_new";
                }
            }
            else if (viewIndex == VIEW_PASSWORD2 && PasswordType == 1)
            {
                if (QueryCustomerInfoOutput != null)
                {
                    this.pushTrack(OldView, "BaseInfo_old");
                    OldView = "BaseInfo_old";
                }
                else
                {
                    this.pushTrack(OldView, "BaseInfo_new");
                    OldView = "BaseInfo_new";
                }
            }
            else if (viewIndex == VIEW_PASSWORD1 && PasswordType == -1)
            {
                this.pushTrack(OldView, "BankSelect");
                OldView = "BankSelect";
            }
            else if (viewIndex == VIEW_vERIFICATION && PasswordType == -2)
            {
                this.pushTrack(OldView, "BankSelect");
                OldView = "BankSelect";
            }

            // The second chain moves back. From the second password page it closes the page at
            // index 2, lands on step 1 and drops the last two pages. From the result page (index
            // 2, -1) or bank verification (index 3, -2) it closes step 1, lands on home and drops
            // everything after it. Other cases pop viewStack or close the controller.
            if (viewIndex == VIEW_PASSWORD2 && PasswordType == 1)
            {
                viewIndex = VIEW_PASSWORD1;
                this.viewList[viewIndex].CloseUI();

                viewIndex--;
                this.viewList.RemoveRange(this.viewList.Count - 2, 2);
            }
            else if (viewIndex == VIEW_PASSWORD1 && PasswordType == -1)
            {
                viewIndex = VIEW_STEP1;
                this.viewList[viewIndex].CloseUI(animated);

                viewIndex--;
                this.viewList.RemoveRange(VIEW_STEP1, this.viewList.Count - VIEW_STEP1);
            }
            else if (viewIndex == VIEW_vERIFICATION && PasswordType == -2)
            {
                viewIndex = VIEW_STEP1;
                this.viewList[viewIndex].CloseUI(animated);

                viewIndex--;
                this.viewList.RemoveRange(VIEW_STEP1, this.viewList.Count - VIEW_STEP1);
            }
            else if (viewIndex == VIEW_HOME && PasswordType == -1)
            {
                base.Close(animated);
            }
            else if (this.viewStack.Count > 1)
            {
                this.viewStack.Pop().CloseUI(animated);
            }
            else
            {
                base.Close(animated);
            }
        }

        public void UserFinishOpenAccount()
        {
            // When logged in, the data is cleared, the controller closes and only the home page is
            // kept. Otherwise it checks whether the saved login identity is the new account: the
            // fund account for login type "a", or the ID number and type for other types.
            this.viewIndex = VIEW_HOME;
            this.pushTrack(OldView, EnterView);
            OldView = EnterView;
            if (GlobalData.Instance.HasLogin)
            {
                this.ClearData();
                base.Close(true);
                this.viewList.RemoveRange(VIEW_STEP1, this.viewList.Count - VIEW_STEP1);
            }
            else
            {
                bool isSuccess = false;
                if (GlobalData.Instance.Options.LoginAccountType == "a")
                {
                    if (GlobalData.Instance.Options.LoginAccount == FastOpenAccountOutput.FundAccount)
                    {
                        isSuccess = true;
                    }
                }
                else if (GlobalData.Instance.Options.LoginAccount == FastOpenAccountInput.IdNo
                    && GlobalData.Instance.Options.LoginAccountType == FastOpenAccountInput.IdType)
                {
                    isSuccess = true;
                }
                // The outcome is reported as LocalOpenAccountLogin when the login identity matches
                // and as LocalOpenAccount otherwise; without a Notify handler the controller just
                // closes.
                if (this.Notify != null)
                {
                    if (isSuccess)
                    {
                        this.Notify(this, new ControllerNotifyArgs((int)FundOpenAccountEnum.ControllerState.LocalOpenAccountLogin));
                    }
                    else
                    {
                        this.Notify(this, new ControllerNotifyArgs((int)FundOpenAccountEnum.ControllerState.LocalOpenAccount));
                    }
                }else
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// 记录开户日志
        /// </summary>
        /// <param name="exitView"></param>
        /// <param name="enterView"></param>
        public void pushTrack(string exitView, string enterView)
        {
            // Each entry pairs the page being left with the page entered and the currently chosen
            // pay seat and bank, and is saved as text under track type "OpenAccount1".
            TrackSubmitInfo info = this.GetOpenAccountSubmitInfo(exitView, FastOpenAccountInput.PaySeatNo, FastOpenAccountInput.BankNo, enterView, new Dictionary<string, string>());
            info.TrackType = "OpenAccount1";
            this.fundBiz.SaveQuery(info.ToString());
        }
        public bool CheckPhoneNum(string input)
        {
            // Accepts zero to eleven digits, including an empty string, so it can filter partial
            // input while typing; the exact length of 11 is enforced in CheckStep1Input.
            string regex = "^([0-9]{0,11})$";
            return System.Text.RegularExpressions.Regex.IsMatch(input, regex);
        }
        public bool CheckSMSCode(string input)
        {
            // Accepts zero to six digits, an empty string included.
            string regex = "^([0-9]{0,6})$";
            return System.Text.RegularExpressions.Regex.IsMatch(input, regex);
        }
        #endregion

        #region inner class

        /// <summary>
        /// Parameters a caller passes through setOtherParams: title, existing customer data, entry
        /// page name, entry marker InView and the delegate that receives the result for entry
        /// points "1" and "2".
        /// </summary>
        public class OtherParams
        {
            public OtherParams()
            {
            }

            /// <summary>
            /// 回调
            /// </summary>
            public FundOpenAccountDataDelegate OpenAccountDataDelegate { get; set; }

            /// <summary>
            /// 标题
            /// </summary>
            public string Title { get; set; }

            public ICQuarelioQueryCustomerInfoOutput QueryCustomerInfoOutput { get; set; }

            public string EnterView { get; set; }

            /// <summary>
            /// 标识入口
            /// </summary>
            public string InView { get; set; }


            public delegate void FundOpenAccountDataDelegate(FundOpenAccountController sender, FundOpenAccountDataArgs value);
        }


        /// <summary>
        /// Display state shared with the pages. Both agreements start as true, so
        /// CheckPasswordInput passes unless the user unticks one.
        /// </summary>
        public class OpenAccountUIData
        {
            public OpenAccountUIData()
            {
                this.Step2List = new List<Step2Item>();
                this.Agreement1 = true;
                this.Agreement2 = true;
            }



            /// <summary>
            /// 客户姓名
            /// </summary>
            public string UserName { get; set; }
            /// <summary>
            /// 银行卡号
            /// </summary>
            public string BankCardNum { get; set; }
            /// <summary>
            /// 开户证件类型
            /// </summary>
            public string AccountTypeName { get; set; }
            /// <summary>
            /// 开户证件号码
            /// </summary>
            public string AccountCredentialsNum { get; set; }
            /// <summary>
            /// 手机号码
            /// </summary>
            public string PhoneNum { get; set; }
            /// <summary>
            /// 验证码
            /// </summary>
            public string Captcha { get; set; }
            /// <summary>
            /// 协议状态1
            /// </summary>
            public bool Agreement1 { get; set; }
            /// <summary>
            /// 协议状态2
            /// </summary>
            public bool Agreement2 { get; set; }
            /// <summary>
            /// 支持的银行列表
            /// </summary>
            public IList<ICQuerySupportOpenAccountBankListOutputDetail> BanksList { get; set; }
            /// <summary>
            /// 第二步显示的 ，无意义
            /// </summary>
            public List<Step2Item> Step2List { get; set; }
            /// <summary>
            /// 选择的银行编号ID
            /// </summary>
            public string BankNo { get; set; }
            public String BankName { get; set; }
            /// <summary>
            /// 需要进行手机验证
            /// </summary>
            public bool NeedPhoneVerification { get; set; }
            /// <summary>
            /// 为开通银行账户功能需要输入交易密码
            /// </summary>
            public bool NeedInputPassword { get; set; }
            /// <summary>
            /// 需要输入证件到期日
            /// </summary>
            public bool NeedInputIdValidateDate { get; set; }
            /// <summary>
            /// 需要输入职业代码
            /// </summary>
            public bool NeedInputJobCode { get; set; }
            /// <summary>
            /// 密码验证
            /// </summary>
            public bool NeedInputKeyInfo
            {
                get
                {
                    // True when at least one of the three extra-field flags is set.
                    return this.NeedInputPassword || this.NeedInputIdValidateDate || this.NeedInputJobCode;
                }
            }
            public bool NeedInputKeyInfoQuery(bool needPasswd, bool needIdValidate, bool needJob)
            {
                // True only when all three flags equal the given values; for example (true, false,
                // true) matches a QueryResult of "101" in QueryStep2InfoCallBack.
                return this.NeedInputPassword == needPasswd && this.NeedInputIdValidateDate == needIdValidate && this.NeedInputJobCode == needJob;
            }
            /// <summary>
            /// 是否需要银行卡验证
            /// </summary>
            public bool NeedBankVerification { get; set; }
            /// <summary>
            /// 交易密码
            /// </summary>
            public string PassWord { get; set; }
            /// <summary>
            /// 确认密码
            /// </summary>
            public string ConfirmPwd { get; set; }
            /// <summary>
            /// 有效期 ， 长期有效 99991231
            /// </summary>
            public string EffectiveDate { get; set; }
            /// <summary>
            /// 职业
            /// </summary>
            public string Job { get; set; }
            /// <summary>
            /// 开户结果
            /// </summary>
            public string OpenResult { get; set; }
            /// <summary>
            /// 基金账号
            /// </summary>
            public string FundAccount { get; set; }
            /// <summary>
            /// 跳转银行网页地址
            /// </summary>
            public string BankUrl { get; set; }
            /// <summary>
            /// 推荐码
            /// </summary>
            public string RecommendCode { get; set; }

            public ImageState CaptchaState { get; set; }
            public ImageState PwdState { get; set; }
            public ImageState ConfirmPwdState { get; set; }

            public String Title{get;set;}
        }


        /// <summary>
        /// The "0", "1" and "2" literals compared against QueryResult in FastOpenCallBack and
        /// QueryStep2InfoCallBack have these same values.
        /// </summary>
        public class ConditionQueryResult
        {
            /// <summary>
            /// 开户验证条件查询结果-不需要
            /// </summary>
            public const string NoNeed = "0";
            /// <summary>
            /// 开户验证条件查询结果-需要
            /// </summary>
            public const string Need = "1";
            /// <summary>
            /// 开户验证条件查询结果-失败
            /// </summary>
            public const string Failed = "2";
        }
        /// <summary>
        /// Three-character flag strings, one character per extra field, with "1" meaning the field
        /// is needed.
        /// </summary>
        public class InfoQueryResult
        {
            /// <summary>
            /// 开户验证条件查询结果-证件有效期
            /// </summary>
            public const string NeedEffective = "100";
            /// <summary>
            /// 开户验证条件查询结果-密码
            /// </summary>
            public const string NeedPwd = "010";
            /// <summary>
            /// 开户验证条件查询结果-职业
            /// </summary>
            public const string NeedVecation = "001";
            /// <summary>
            /// 开户验证条件查询结果-证件有效期 和 密码
            /// </summary>
            public const string NeedEffAndPwd = "110";
            /// <summary>
            /// 开户验证条件查询结果-证件有效期 和 职业
            /// </summary>
            public const string NeedEffAndVec = "101";
            /// <summary>
            /// 开户验证条件查询结果-密码 和 职业
            /// </summary>
            public const string NeedPwdAndVec = "011";
            /// <summary>
            /// 开户验证条件查询结果-证件有效期 和 密码 和 职业
            /// </summary>
            public const string NeedAll = "111";
            /// <summary>
            /// 开户验证条件查询结果-不存在
            /// </summary>
            public const string NoNeed = "000";
        }
        /// <summary>
        /// GoToStep2 creates five of these with empty names, hiding the first and last.
        /// </summary>
        public class Step2Item
        {
            public Step2Item(string name, bool hidden)
            {
                this.Name = name;
                this.Hidden = hidden;
            }
            public string Name { get; set; }
            public bool Hidden { get; set; }
        }

        /// <summary>
        /// SetStep2DefaultData sets each field icon to none.
        /// </summary>
        public enum ImageState
        {
            right, wrong, none
        }
        #endregion 
    }
}
