/*
 * Drives the fund app's login screen: a typed account login, a gesture-password login, and a
 * hand-off to the account-opening and forced password-change screens. A typed login goes
 * UserClickLogin → CheckLoginData → Login, which sends a login command and a base-info query
 * together in one MultiCommand. LoginCallBack and LoginSuccessCallback then write the results into
 * the shared GlobalData singleton and its saved Options. After that a customer-info query picks
 * the next step: a forced password change, gesture setup, or straight to the MY_ASSERT function.
 * LoginWorkMode, newUser, loginSuccessPassword and gestureWorkMode are kept between these
 * asynchronous callbacks, so their values depend on the order in which the callbacks run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.utils;
using System.Text.RegularExpressions;

namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// 登录
    /// </summary>
    public class LoginController : BaseChildController<ILoginView>, IGesturePasswordController
    {
        /// <summary>
        /// Created anew on each OpenAccount call. It is closed later by the login callbacks when
        /// LoginWorkMode is OpenAccountReturn.
        /// </summary>
        private FundOpenAccountController openAccountCtrl;
        private TradePasswordModifyController PasswodCtrl;
        private bool openAccountNewUser = false;
        /// <summary>
        /// Set in LoginSuccessCallback when the logged-in account or account type differs from the
        /// saved one. GotoCheckGesture reads it to force gesture setup.
        /// </summary>
        private bool newUser = false;//是否新用户

        #region 参数
        /// <summary>
        /// View-facing state for the login page. PrepareUiData rebuilds it on each InitData, and
        /// the selection callback updates it.
        /// </summary>
        public class UIData
        {
            public UIData() {
                LoginList = new List<FunctionItem>();
                LoginTypeList = new List<NameValue>();
            }

            public void Clear() {
                LoginList.Clear();
                LoginTypeList.Clear();
            }

            /// <summary>
            /// 登录方式和账号、密码
            /// </summary>
            public List<FunctionItem> LoginList { get; private set; }
			
			/// <summary>
            /// 用户点击登录方式选中的选项
            /// </summary>
            public string LoginAccountType { get; set; }

            /// <summary>
            /// 登录方式值、名称列表（身份证等）
            /// </summary>
            public List<NameValue> LoginTypeList { get; set; }
			
			/// <summary>
            /// 用户点击登录方式选中的选项
            /// </summary>
            public bool Isselect { get; set; }
			
			/// <summary>
            /// 是否启动展开动画
            /// </summary>
            public bool ShouldAnim { get; set; }


            /// <summary>
            /// Set by PrepareUiData when a saved account exists, and reset only when this UIData is
            /// replaced.
            /// </summary>
            public bool HasAccount { get; set; }

            /// <summary>
            /// Cleared by LoginSuccessCallback; no shown code sets it to true.
            /// </summary>
            public bool HasPassword { get; set; }

            /// <summary>
            /// 是否提示登录账户（记住密码）
            /// </summary>
            public bool ShouldHint { get; set; }

            /// <summary>
            /// 登录账号格式化显示
            /// </summary>
            public string FormatAccount { get; set; }
        }

        /// <summary>
        /// Passed to setOtherParams to choose the WorkMode for the next Start. Other parameter
        /// objects are ignored.
        /// </summary>
        public class OtherParams
        {
            public OtherParams(WorkMode workMode)
            {
                this.WorkMode = workMode;
            }

            public WorkMode WorkMode { get; set; }
        }

        /// <summary>
        /// Read by Start, the login callbacks and GotoCheckGesture to decide where the flow goes
        /// next. Login and gesture steps set OpenAccountReturn, ExitLogin and Normal along the way.
        /// </summary>
        public enum WorkMode
        {
            /// <summary>
            /// 主菜单登录
            /// </summary>
            Normal = 0,

            /// <summary>
            /// 验证登录（验证身份或操作名称）
            /// </summary>
            Validate = 1,

            /// <summary>
            /// 退出登录
            /// </summary>
            ExitLogin = 2,

            /// <summary>
            /// 开户返回登录页
            /// </summary>
            OpenAccountReturn = 3,


            /// <summary>
            /// 弹开户页
            /// </summary>
            OpenAccount = 4
        }

        #endregion 参数

        #region 数据

        /// <summary>
        /// Rebuilt in place by PrepareUiData. The view reads it after RefreshUI or RefreshType.
        /// </summary>
        public UIData UiData { get; set; }

        /// <summary>
        /// Bound to the input form and sent as-is by Login. Password fields are blanked by
        /// PrepareUiData and after the customer-info query.
        /// </summary>
        public ICLoginInput LoginInput { get; set; }
        
        public LoginController()
            : base()
        {
            // The chained assignment starts both the UI's selected account type and the request's
            // LoginType at "0".
            this.UiData = new UIData();
            LoginInput = new ICLoginInput();
            UiData.LoginAccountType = LoginInput.LoginType = "0";
        }

        /// <summary>
        /// Holds the password that last logged in successfully, or the new one from a forced
        /// change. ResetGesturePassword sends it with the gesture, and it is emptied once the
        /// gesture is set.
        /// </summary>
        private string loginSuccessPassword = String.Empty;

        #endregion


        #region 属性/初始化

        /// <summary>
        /// Marks every global gesture event as handled, so this page stops others from acting on
        /// it.
        /// </summary>
        public override void OnGestureEvent(GlobalEventGestureArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Fixed page title, "Login".
        /// </summary>
        public override string Title {
			get {
				return "登录";
			}
		}
		
		/// <summary>
		/// Fixed function code "32" that the base controller uses for this page.
		/// </summary>
		public override string FuncCode {
			get {
				return "32";
			}
		}

        /// <summary>
        /// Cached view. Start and GotoCheckGesture set it to null so the next GesturePasswordView
        /// access fetches a fresh view and binds it to this controller.
        /// </summary>
        private IGesturePasswordView gesturePassowrdView;

        /// <summary>
        /// 手势验证视图
        /// </summary>
        public IGesturePasswordView GesturePasswordView
        {
            // Created lazily from HomeView. SetController runs once per fetched instance, so
            // callbacks from the view reach GestureNotify.
            get
            {
                if (gesturePassowrdView == null)
                {
                    gesturePassowrdView = this.HomeView.GetGesturePasswordView();
                    gesturePassowrdView.SetController(this);
                }
                return gesturePassowrdView;
            }
        }

        /// <summary>
        /// 工作模式;
        /// </summary>
        public WorkMode LoginWorkMode { get; set; }
        /// <summary>
        /// Only an OtherParams object changes LoginWorkMode. Any other object or null leaves the
        /// previous mode in place.
        /// </summary>
        public override void setOtherParams(object otherParams)
        {
            if (otherParams is OtherParams)
            {
                this.LoginWorkMode = ((OtherParams)otherParams).WorkMode;
            }
        }
		
		/// <summary>
		/// Chooses between three starts. OpenAccount mode resets to Normal and jumps to account
		/// opening. A saved gesture password, SkipPassword 0 and any mode other than ExitLogin
		/// shows gesture verification with 5 attempts. Every other case runs the normal page start.
		/// </summary>
		public override void Start(bool animated)
        {
            // Clears the "user picked a type" flag and restores the gesture attempt budget each
            // time the page starts.
            UiData.Isselect = false;
            this.gestureLoginRemainCount = 5;
            this.HomeView.InitPage();
            if (LoginWorkMode.Equals(WorkMode.OpenAccount))
            {
                // Reset before OpenAccount runs, so the open-account Notify handler can later set
                // OpenAccountReturn without the old value getting in the way.
                LoginWorkMode = WorkMode.Normal;
                this.HomeView.ShowUI(false);
                OpenAccount();
            }
            else if (GlobalData.Instance.Options.HasGesturePassword && GlobalData.Instance.Options.SkipPassword == 0
                    && !LoginWorkMode.Equals(WorkMode.ExitLogin))
            {
                this.gestureWorkMode = 1;
                this.gestureLoginRemainCount = 5;

                this.HomeView.ShowUI(false);

                // Dropping the cached view forces a new fetch, so the view is shown in verify mode
                // (gestureWorkMode 1).
                this.gesturePassowrdView = null;
                this.GesturePasswordView.ShowUI(false);
            }
            else
            {
                base.Start(animated);
            }
        }
		
		public override void OnViewAppear(IBaseView view)
        {
            base.OnViewAppear(view);
        }

        public override void Reset()
        {
            base.Reset();
        }

        /// <summary>
        /// Runs after the base data setup, so UiData is rebuilt from the saved Options and the
        /// base-info list.
        /// </summary>
        protected override void InitData()
        {
            base.InitData();
            PrepareUiData();
        }
        #endregion 

        #region 开户
        /// <summary>
        /// 这里是在登录的界面调用了开户的代码，由于现在的登录是需要验证的，而且还需要从主界面调登录的界面，如果在已经有一个开户的界面在的话就可以直接找他就行，但是当一个新的用户的时候就可以调用他自己的界面然后转回登录界面
        /// </summary>
        public void OpenAccount()
        {
            // EnterView "LoginView" tells the open-account page which screen opened it.
            FundOpenAccountController.OtherParams otherParams = new FundOpenAccountController.OtherParams();
            otherParams.Title = "开户";
            otherParams.EnterView = "LoginView";

            this.openAccountCtrl = new FundOpenAccountController();
            this.openAccountCtrl.setOtherParams(otherParams);

            this.openAccountCtrl.SetHomeView(HomeView.GetFundOpenAccountView());

            // Runs when account opening reports back. It copies the new ID type, ID number and
            // saved password into LoginInput and logs in with them right away. NotifyType 4 also
            // marks openAccountNewUser.
            this.openAccountCtrl.Notify += (ControllerBase sender, ControllerNotifyArgs e) =>
            {
                if (e.NotifyType == 4)
                {
                    openAccountNewUser = true;
                }
                // Set before Login so LoginCallBack and GotoCheckGesture know to close
                // openAccountCtrl.
                this.LoginWorkMode = WorkMode.OpenAccountReturn;
                this.LoginInput.LoginAccountType = openAccountCtrl.FastOpenAccountInput.IdType;
                this.LoginInput.LoginAccount = openAccountCtrl.FastOpenAccountInput.IdNo;
                this.LoginInput.LoginPassowrd = openAccountCtrl.SavePassword;
                // Called after the three values are copied, because the copies come from
                // openAccountCtrl's own data.
                openAccountCtrl.ClearData();

                Login();
            };
            this.openAccountCtrl.Start();
        }

        #endregion

        #region 登录
        /// <summary>
        /// 点击登录
        /// </summary>
        public void UserClickLogin()
        {
            // CheckLoginData returns null when the input passes. Any other result is shown as a
            // dialog and no request is sent.
            string s = CheckLoginData();
            if (string.IsNullOrEmpty(s))
            {
                Login();
            }
            else
            {
                this.ShowDialog("提示信息", s);
            }
        }

        private void Login()
        {
            MultiCommand c1 = new MultiCommand();

            // Overwrites LoginType with "0" on every typed login. The gesture login sends "3"
            // through a separate overload.
            this.LoginInput.LoginType = "0";//暂定快速登录

            // 登陆
            ICLoginCommand c2 = fundBiz.GetLoginCommand(this, null, LoginInput);
            // 查询参数
            ICQueryBaseInfoCommand c3 = fundBiz.GetQueryBaseInfoCommand(this, null, string.Empty);

            // The order matters: LoginSuccessCallback walks CommandList and handles each command
            // by its type, and the base-info query rides on the same request.
            c1.CommandList.Add(c2);
            c1.CommandList.Add(c3);
            c1.Receiver = this;
            c1.CallBack = LoginCallBack;
            BZCommandExecute.getInstance().AsynExecute(c1);
            return;
        }

        /// <summary>
        /// On failure CheckCommand is assumed to have reported the error. If the login came from
        /// account opening, the open-account screen is closed with true and the mode goes back to
        /// Normal.
        /// </summary>
        private void LoginCallBack(BaseCommand command)
        {
            if (CheckCommand(command))
            {
                LoginSuccessCallback(command);
            }
            else
            {
                if (LoginWorkMode.Equals(WorkMode.OpenAccountReturn))
                {
                    openAccountCtrl.Close(true);
                    LoginWorkMode = WorkMode.Normal;
                }
                return;
            }
        }

        /// <summary>
        /// Shared success path for typed and gesture login. In Validate mode it only closes the
        /// page and stores nothing. Otherwise it records the login globally, saves the account to
        /// Options, reads the IsNewWay flag, saves Options, and then queries customer info.
        /// </summary>
        private void LoginSuccessCallback(BaseCommand command)
        {
            if (LoginWorkMode.Equals(WorkMode.Validate))
            {
                this.Close();
                return;
            }

            this.UiData.ShouldHint = true;
            this.UiData.HasPassword = false;
            MultiCommand c1 = (MultiCommand)command;
            foreach (var v in c1.CommandList)
            {
                //登录回应
                if (v is ICLoginCommand)
                {
                    ICLoginCommand c2 = (ICLoginCommand)v;
                    // GlobalData keeps the login result and request, and HasLogin becomes true
                    // before the login-success event fires, so listeners see a logged-in state.
                    GlobalData.Instance.LoginOutput = c2.Output;
                    GlobalData.Instance.LoginInput = c2.Input;
                    GlobalData.Instance.CustomNo = c2.Output.CustomerNo;
                    GlobalData.Instance.HasLogin = true;

                    //notify login success
                    loginSuccessPassword = LoginInput.LoginPassowrd;
                    this.GlobalNotifyEvent(this, new GlobalEventArgs(GlobalEventDefine.EVENT_LOGIN_SUCCESS));

                    //如果当前登录时新用户名，就清除之前的跳过密码设置，也不自动启动手势验证
                    newUser = false;
                    // newUser becomes true when either the saved account or the saved account type
                    // differs. For example, a saved type "0" and a new login with type "a" and the
                    // same number still counts as new.
                    if (!(GlobalData.Instance.Options.LoginAccount == this.LoginInput.LoginAccount
                        && GlobalData.Instance.Options.LoginAccountType == this.LoginInput.LoginAccountType))
                    {
                        newUser = true;
                    }
                    //本地存储必要内容
                    GlobalData.Instance.Options.LoginAccount = this.LoginInput.LoginAccount;
                    GlobalData.Instance.Options.LoginAccountType = this.LoginInput.LoginAccountType;
                    GlobalData.Instance.Options.LoginType = this.LoginInput.LoginType;
                    GlobalData.Instance.Options.CustomerName = c2.Output.CustomerName;
                    GlobalData.Instance.Options.LoginState = c2.Output.LoginType;
                    GlobalData.Instance.Options.AccountState = c2.Output.CustomerType;
                    // A different account loses the previous account's skip choice and gesture
                    // flag, so GotoCheckGesture will ask it to set up a gesture.
                    if (newUser)
                    {
                        GlobalData.Instance.Options.SkipPassword = 0;
                        GlobalData.Instance.Options.HasGesturePassword = false;
                    }
                }
                else if (v is ICQueryBaseInfoCommand)
                {
                    ICQueryBaseInfoCommand c2 = (ICQueryBaseInfoCommand)v;
                    // Among detail rows with type "29", row "0004" sets IsNewWay to its name and
                    // stops the scan. Any other type-29 row seen before it sets "0". With no
                    // type-29 rows, IsNewWay keeps its old value.
                    foreach (ICQueryBaseInfoOutputDetail item in c2.Output.Detail)
                    {
                        if (item.BaseTypeId == "29")
                        {
                            if (item.BaseInfoId == "0004")
                            {
                                GlobalData.Instance.IsNewWay = item.BaseInfoName;
                                break;
                            }
                            else
                            {
                                GlobalData.Instance.IsNewWay = "0";
                            }
                        }
                    }
                }
            }
            // Options are saved after every command is handled, so the account, type and reset
            // gesture flags go to storage together.
            this.fundBiz.SaveOptions();
                    

            this.fundBiz.AsynQuarelioQueryCustomerInfo(this, this.QueryPersonalInfoCallBack,
                GlobalData.Instance.CustomNo, string.Empty, string.Empty);
        }

        /// <summary>
        /// Stores the customer profile, then picks the next step. When LoginState is "2" and the
        /// login password equals GetLastString of the first detail row's IdNo, a password change is
        /// forced. Otherwise it goes to gesture handling. The typed password is blanked after
        /// either branch.
        /// </summary>
        private void QueryPersonalInfoCallBack(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }

            //个人资料
            ICQuarelioQueryCustomerInfoCommand c1 = (ICQuarelioQueryCustomerInfoCommand)command;
            GlobalData.Instance.CustomerInfoOutput = c1.Output;

            if (GlobalData.Instance.Options.LoginState == "2"
                && this.loginSuccessPassword == GetLastString(c1.Output.Detail[0].IdNo)
                )
            {
                ForceModifyPassword();
            }
            else
            {
                GotoCheckGesture();
            }

            LoginInput.LoginPassowrd = string.Empty;
        }

        /// <summary>
        /// Returns the last six characters of s with every non-digit replaced by '0', or an empty
        /// string when s is null, empty or shorter than six. For example, "ABC12345X7" → "2345X7" →
        /// "234507".
        /// </summary>
        private string GetLastString(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return string.Empty;
            }

            if (s.Length < 6)
            {
                return string.Empty;
            }

            s = s.Substring(s.Length - 6, 6);

            char[] array = s.ToCharArray();
            StringBuilder buffer = new StringBuilder();
            foreach (char c in array)
            {
                if (CheckNum(c))
                {
                    buffer.Append(c);
                }
                else
                {
                    buffer.Append('0');
                }
            }
            s = buffer.ToString();
            return s;
        }

        /// <summary>
        /// True only for one ASCII digit 0-9. The pattern is anchored to a single character.
        /// </summary>
        public bool CheckNum(char input)
        {
            string regex = @"^([0-9])$";
            return Regex.IsMatch(input.ToString(), regex);
        }

        #endregion


        /// <summary>
        /// Starts the trade-password change screen in Force mode with PasswordType 2. When it
        /// notifies, the new password replaces loginSuccessPassword so that gesture setup sends the
        /// current password.
        /// </summary>
        public void ForceModifyPassword()
        {
            TradePasswordModifyController.OtherParams otherParams = new TradePasswordModifyController.OtherParams();
            otherParams.WorkMode = TradePasswordModifyController.WorkMode.Force;
            otherParams.PasswordType = 2;

            this.PasswodCtrl = new TradePasswordModifyController();
            this.PasswodCtrl.setOtherParams(otherParams);

            this.PasswodCtrl.SetHomeView(HomeView.TradePasswordModifyView);

            this.PasswodCtrl.Notify += (ControllerBase sender, ControllerNotifyArgs e) =>
            {
                TradePasswordModifyController c1 = sender as TradePasswordModifyController;
                loginSuccessPassword = c1.NewPassWord;
                GotoCheckGesture();
            };
            this.PasswodCtrl.Start();
        }

        /// <summary>
        /// 转入验证手势界面
        /// </summary>
        public void GotoCheckGesture()
        {
            // A new account, or one with no gesture and no skip, gets gesture setup (mode 0) on a
            // freshly fetched view. Any other account goes straight to MY_ASSERT. In every branch
            // an open-account screen left over from OpenAccountReturn is closed with false first.
            if (newUser)
            {
                this.gestureWorkMode = 0;
                this.gesturePassowrdView = null;
                if (LoginWorkMode.Equals(WorkMode.OpenAccountReturn))
                {
                    openAccountCtrl.Close(false);
                    LoginWorkMode = WorkMode.Normal;
                }
                this.GesturePasswordView.ShowUI(true);
            }
            else if (!GlobalData.Instance.Options.HasGesturePassword && GlobalData.Instance.Options.SkipPassword == 0)
            {
                this.gestureWorkMode = 0;
                this.gesturePassowrdView = null;
                if (LoginWorkMode.Equals(WorkMode.OpenAccountReturn))
                {
                    openAccountCtrl.Close(false);
                    LoginWorkMode = WorkMode.Normal;
                }
                this.GesturePasswordView.ShowUI(true);
            }
            else
            {
                if (LoginWorkMode.Equals(WorkMode.OpenAccountReturn))
                {
                    openAccountCtrl.Close(false);
                    LoginWorkMode = WorkMode.Normal;
                }
                // Reached when a gesture already exists or the user chose to skip it, so no
                // gesture screen is shown after this login.
                this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION, ClientFunction.MY_ASSERT));
            }
        }

        public void OnGestureCallback(GestureVirifictionController sender, GestureVirifictionDataArgs value)
        {
            ;
        }

        #region 本部业务

        /// <summary>
        /// Checks in order and returns the first message, or null when the input is acceptable.
        /// Type "a" needs exactly 12 characters. Type "0" needs 15 or 18 characters. Other types
        /// are only checked for being non-empty.
        /// </summary>
        private string CheckLoginData()
        {
            string s = null;
            if (string.IsNullOrEmpty(this.LoginInput.LoginAccountType))
            {
                s = "请选择登录方式";
            }
            else if (string.IsNullOrEmpty(this.LoginInput.LoginAccount))
            {
                s = "请输入登录账号";
            }
            else if (string.IsNullOrEmpty(this.LoginInput.LoginPassowrd))
            {
                s = "请输入登录密码";
            }

            else if (this.LoginInput.LoginAccountType == "a")
            { 
                if (this.LoginInput.LoginAccount.Length!=12)
                {
                    s = "基金账号错误！";
                }

            }
            else if (this.LoginInput.LoginAccountType == "0")
            { 
                if (this.LoginInput.LoginAccount.Length != 18 && this.LoginInput.LoginAccount.Length != 15)
                {
                    s = "身份证号码错误";
                }
            }
            return s;
        }

        /// <summary>
        /// 点击弹出登录类型列表
        /// </summary>
        public void OnUserClickedLoginAccountType()
        {
            // Needs PrepareUiData to have filled LoginList, since row 0's name is used as the list
            // title and row 0 receives the picked name.
            SimpleSelectDataSourceNameValueListImpl llTypeList = new SimpleSelectDataSourceNameValueListImpl(UiData.LoginList[0].Name, 0, UiData.LoginTypeList);
            SimpleSelectController tradeQueryDateSelect = SimpleSelectController.CreateNewInstance(0, llTypeList);
            tradeQueryDateSelect.SelectDataDelegate = OnSelectDisplayModeCallback;
            tradeQueryDateSelect.Start();
        }

        /// <summary>
        /// Closes the picker, then writes the chosen display name into row 0 and the chosen value
        /// into both LoginInput and UiData. It sets the flags the view uses to animate, then
        /// refreshes only the type area.
        /// </summary>
        private void OnSelectDisplayModeCallback(SimpleSelectController sender, SimpleSelectDataArgs selectedData)
        {
            sender.Close();
            string name = selectedData.SelectedData.Data.Name;
            UiData.LoginList[0].Value = name;
            LoginInput.LoginAccountType = selectedData.SelectedData.Data.Value;
            UiData.LoginAccountType = selectedData.SelectedData.Data.Value;
			UiData.Isselect = true;
            UiData.ShouldAnim = true;
            this.HomeView.RefreshType();
        }

        /// <summary>
        /// Asks the shell to show function code "4" through the same global event used for other
        /// page switches.
        /// </summary>
        public void GoToSeeSee()
        {
            ShowMainController("4");
        }

        private void ShowMainController(string initFuncCode)
        {
            this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION, initFuncCode));
        }

        #endregion

        #region 界面数据

        /// <summary>
        /// Rebuilds the form from saved Options. The account type falls back to "0", and a saved
        /// account fills both the input and the masked hint. The password always starts blank.
        /// Login types come from BaseInfoOutput rows of type LOGIN_ACCOUNT_TYPE.
        /// </summary>
        private void PrepareUiData()
        {
            UiData.Clear();
            if (!string.IsNullOrEmpty(GlobalData.Instance.Options.LoginAccountType))
            {
                LoginInput.LoginAccountType = GlobalData.Instance.Options.LoginAccountType;
            }
            else
            {
                LoginInput.LoginAccountType = "0";
            }
            if (!string.IsNullOrEmpty(GlobalData.Instance.Options.LoginAccount))
            {
                LoginInput.LoginAccount = GlobalData.Instance.Options.LoginAccount;
                // Must come after the account type is set above, because GetFormatAccout masks
                // only when LoginInput.LoginAccountType is "0".
                UiData.FormatAccount = GetFormatAccout(LoginInput.LoginAccount);
                UiData.ShouldHint = true;
                UiData.HasAccount = true;
            }
            else
            {
                LoginInput.LoginAccount = string.Empty;
            }
            LoginInput.LoginPassowrd = string.Empty;

            foreach (ICQueryBaseInfoOutputDetail item in GlobalData.Instance.BaseInfoOutput.Detail)
            {
                if (item.BaseTypeId == BaseInfoType.LOGIN_ACCOUNT_TYPE)
                {
                    UiData.LoginTypeList.Add(new NameValue(item.BaseInfoName, item.BaseInfoId));
                }
            }

            // Three fixed rows: type (index 0, which the selector updates), account and password.
            UiData.LoginList.Add(new FunctionItem("登录方式", GetTypeName(GlobalData.Instance.Options.LoginAccountType), true, 0));
            UiData.LoginList.Add(new FunctionItem("登录账号", GlobalData.Instance.Options.LoginAccount, false, 1));
            UiData.LoginList.Add(new FunctionItem("登录密码", string.Empty, false, 1));

            this.HomeView.RefreshUI();
        }

        /// <summary>
        /// An empty value gets the fixed "身份证" label. Any other value is looked up in the base info
        /// under LOGIN_ACCOUNT_TYPE.
        /// </summary>
        private string GetTypeName(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return "身份证";
            }
            return GlobalData.Instance.QueryBaseInfoValue(BaseInfoType.LOGIN_ACCOUNT_TYPE, value);
        }

        #endregion


        #region 手势验证密码处理

        private int gestureWorkMode = 0; //0 设置手势密码 1 验证手势密码

        /// <summary>
        /// Attempts left for gesture login. Start sets it back to 5, and LoginWithGestureCallBack
        /// lowers it on each non-network failure.
        /// </summary>
        private int gestureLoginRemainCount = 5;

        public int GestureWordMode
        {
            get
            {
                return this.gestureWorkMode;
            }
        }

        /// <summary>
        /// 手势验证登录
        /// </summary>
        /// <param name="gesturePassword"></param>
        private void LoginWithGesture(string gesturePassword)
        {
            // Logs in with type "3" using the saved account type and account plus the hashed
            // gesture, and sends the base-info query as typed login does.
            MultiCommand c1 = new MultiCommand();

            // 登陆
            ICLoginCommand c2 = fundBiz.GetLoginCommand(this, null, "3",
                GlobalData.Instance.Options.LoginAccountType,
                GlobalData.Instance.Options.LoginAccount,
                gesturePassword, string.Empty, string.Empty);

            // 查询参数
            ICQueryBaseInfoCommand c3 = fundBiz.GetQueryBaseInfoCommand(this, null, string.Empty);

            c1.CommandList.Add(c2);
            c1.CommandList.Add(c3);
            c1.Receiver = this;
            c1.CallBack = LoginWithGestureCallBack;
            BZCommandExecute.getInstance().AsynExecute(c1);
            return;
        }

        /// <summary>
        /// Handles failure itself (CheckCommand is called with false). A network error only shows a
        /// retry dialog and keeps the attempt count. Any other error uses up one attempt: from 5
        /// the remaining counts shown are 4, 3, 2, 1, and the fifth failure shows a dialog whose
        /// confirm action closes the gesture view. Success continues through LoginSuccessCallback.
        /// </summary>
        private void LoginWithGestureCallBack(BaseCommand command)
        {
            if (!CheckCommand(command, false)) //没有密码错误业务处理
            {
                if (command.ErrorReason != BizError.NETERROR)
                {
                    gestureLoginRemainCount--;
                    if (gestureLoginRemainCount > 0)
                    {
                        this.GesturePasswordView.ShowLoginErrorInfo(gestureLoginRemainCount);
                    }
                    else
                    {
                        this.ShowDialog("提示", "你已连续5次输错手势，手势解锁已关闭，请重新登陆", () =>
                            {
                                GesturePasswordView.CloseUI(true);
                            });
                    }
                }
                else
                {
                    this.ShowDialog("提示", "网络不给力，请重试");
                }
                return;
            }
            LoginSuccessCallback(command);
        }

        /// <summary>
        /// 重新设置手势密码 
        /// </summary>
        /// <param name="gesturePassword"></param>
        private void ResetGesturePassword(string gesturePassword)
        {
            // Sends loginSuccessPassword together with the hashed gesture and type "1". This only
            // works after a login or forced change has filled loginSuccessPassword.
            MultiCommand cc = new MultiCommand();

            //重置密码
            LocalOptions options = GlobalData.Instance.Options;
            ICCustomerPasswordSetCommand c2 = fundBiz.GetCustomerPasswordSetCommand(this, null, options.LoginAccountType,
                options.LoginAccount, loginSuccessPassword, "1", gesturePassword);

            cc.CommandList.Add(c2);
            cc.Receiver = this;
            cc.CallBack = ResetGesturePasswordCallBack;
            BZCommandExecute.getInstance().AsynExecute(cc);
        }

        /// <summary>
        /// On success the gesture flag is saved, the kept password is cleared, and the app moves to
        /// MY_ASSERT. On failure nothing changes and the user stays on the gesture screen.
        /// </summary>
        private void ResetGesturePasswordCallBack(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }

            GlobalData.Instance.Options.HasGesturePassword = true;
            loginSuccessPassword = String.Empty;
            this.fundBiz.SaveOptions();
            this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION, ClientFunction.MY_ASSERT));
        }

        /// <summary>
        /// Dispatches gesture view callbacks by notifyType. Type 1 sends the gesture, hashed by
        /// applying GetMD5String twice, either to verify (mode 1) or to set (mode 0). Types 10002
        /// and 3 log out and reopen login in ExitLogin mode, and 10002 also turns off the saved
        /// gesture flag. Type 10001 saves SkipPassword 1 and goes to MY_ASSERT. Any other type is
        /// ignored.
        /// </summary>
        public void GestureNotify(string inputData, int notifyType)
        {
            if (notifyType == 1) //验证或者重置密码成功，那么验证密码和重置密码都需要请求网络
            {
                if (gestureWorkMode == 1)
                {
                    LoginWithGesture(fundBiz.GetMD5String(fundBiz.GetMD5String(inputData)));
                }
                else if (gestureWorkMode == 0)
                {
                    ResetGesturePassword(fundBiz.GetMD5String(fundBiz.GetMD5String(inputData)));
                }
            }
            else if (notifyType == 10002) //关闭手势验证，被踢出到登陆回到主界
            {
                GlobalData.Instance.Options.HasGesturePassword = false;
                this.fundBiz.SaveOptions();

                LoginWorkMode = WorkMode.Normal;
                GlobalData.Instance.CustomNo = String.Empty;
                GlobalData.Instance.LoginOutput = null;
                GlobalData.Instance.HasLogin = false;

                GlobalNotifyEvent(this, new GlobalEventArgs(GlobalEventDefine.EVENT_LOGOUT_SUCCESS));
                // ExitLogin keeps the next Start from showing gesture verification again, so the
                // typed login form appears.
                this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION, ClientFunction.LOGIN, new OtherParams(WorkMode.ExitLogin)));
            }
            else if (notifyType == 3) //重新登陆，重登陆到登陆界面
            {
                LoginWorkMode = WorkMode.Normal;
                GlobalData.Instance.CustomNo = String.Empty;
                GlobalData.Instance.LoginOutput = null;
                GlobalData.Instance.HasLogin = false;


                GlobalNotifyEvent(this, new GlobalEventArgs(GlobalEventDefine.EVENT_LOGOUT_SUCCESS));
                this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION, ClientFunction.LOGIN, new OtherParams(WorkMode.ExitLogin)));
            }
            else if (notifyType == 10001)
            {
                //skip this time.
                log.Debug("NOTIFY_SKIP_GESTURE");
                // Stored so that Start and GotoCheckGesture stop asking for a gesture until a
                // different account logs in and resets it to 0.
                GlobalData.Instance.Options.SkipPassword = 1;
                this.fundBiz.SaveOptions();
                this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION, ClientFunction.MY_ASSERT));
            }
        }
        #endregion


        #region 列表用

        /// <summary>
        /// For type "0", hides the 8 characters that come before the last 2. An 18-character ID
        /// keeps its first 8 and last 2, giving 8 + "********" + 2. A 15-character ID keeps 5 +
        /// "********" + 2. Other types are returned unchanged.
        /// </summary>
        public String GetFormatAccout(String account)
        {
            if (LoginInput.LoginAccountType == "0")
            {
                account = account.Remove(account.Length - 10, 8);
                account = account.Insert(account.Length - 2, "********");
            }
            return account;
        }

        /// <summary>
        /// Returns the masked saved account while ShouldHint is set, otherwise the given account.
        /// </summary>
        public String GetHintAccount(String account)
        {
            if (UiData.ShouldHint)
            {
                return UiData.FormatAccount;
            }
            return account;
        }
        
        #endregion
    }
}
