/*
 * Drives the settings screen. Start builds two menu lists: one with typed rows for the sectioned
 * layout, and a plainer one for Android. Both click handlers turn a row into a global
 * show-function event. A gesture-password switch follows GlobalData.Instance.Options.SkipPassword:
 * the switch shows on when that value is 0 and off when it is anything else. Turning the switch on
 * runs gesture modification; turning it off first asks for the password, checks it with a login
 * command and then saves the options. Logging out clears the global login state and opens the
 * login function.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.utils;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.biz;
using weldavan.common.utils;

namespace weldavan.quarelio.fund.core.controller
{
    public class SettingController : BaseChildController<ISettingView>
    {
        /// <summary>
        /// The title-only constructor gives an empty FuncCode, and constructors without a type
        /// leave Type at 0.
        /// </summary>
        public class UIItem
        {
            public UIItem(string title):this(title,string.Empty)
            {
            }
            public UIItem(string title, string funcCode)
            {
                this.Title = title;
                this.FuncCode = funcCode;
            }
            public UIItem(string title, string funcCode, int type)
            {
                this.Title = title;
                this.Type = type;
                this.FuncCode = funcCode;
            }

            public UIItem(string title, int type)
            {
                this.Title = title;
                this.Type = type;
            }
            public string Title { get; set; }
            public string FuncCode { get; set; }
            /// <summary>
            /// 0 标题条目  1 切换   2 间隔（适配3.5寸）
            /// </summary>
            public int Type { set; get; }
        }

        public class UIData
        {
            public UIData()
            {
                this.MenuList1 = new List<UIItem>();
                this.MenuListForAndroid = new List<UIItem>();
            }
            public List<UIItem> MenuList1 { get; private set; }
            public List<UIItem> MenuListForAndroid { get; private set; }
            /// <summary>
            /// Whether the gesture section is expanded; it is always set together with SwithState.
            /// </summary>
            public bool ShouldExpand1 { get; set; }
            /// <summary>
            /// Read from the global options on every access instead of being stored, so it follows
            /// any change to AccountState.
            /// </summary>
            public bool HasTradePassword
            {
                get
                {
                    return GlobalData.Instance.Options.AccountState == "1";
                }
            }

            /// <summary>
            /// Switch position shown in the view; it is true while the gesture password is on.
            /// </summary>
            public bool SwithState { set; get; }

            public void Clear()
            {
                this.MenuList1.Clear();
                this.MenuListForAndroid.Clear();
            }
        }

        public SettingController()
        {
            this.UiData = new UIData();
            this.CustomerPasswordSetInput = new ICCustomerPasswordSetInput();
        }
        public override string FuncCode
        {
            get { return "14"; }
        }
        public ICCustomerPasswordSetInput CustomerPasswordSetInput { get; set; }
        public override string Title
        {
            get { return "设置"; }
        }
        public UIData UiData { get; private set; }

        /// <summary>
        /// Builds the lists before base.Start, so the view finds them filled when it first loads.
        /// </summary>
        public override void Start(bool animated)
        {
            this.PrepareUiData();
            base.Start(animated);
        }

        /// <summary>
        /// Redraws every time the view appears, which shows any switch state that changed while the
        /// view was away.
        /// </summary>
        public override void OnViewAppear(IBaseView view)
        {
            base.OnViewAppear(view);
            this.HomeView.RefreshUI();
        }

        private void PrepareUiData()
        {
            this.UiData.Clear();
            // SkipPassword 0 turns the switch on and expands the section; any other value turns
            // both off.
            if (GlobalData.Instance.Options.SkipPassword == 0)
            {
                this.UiData.SwithState = true;
                this.UiData.ShouldExpand1 = true;
            }
            else
            {
                this.UiData.SwithState = false;
                this.UiData.ShouldExpand1 = false;
            }

            // Row order matters, because UserClickedMenu(section, row) handles rows 0, 1 and 3 by
            // index. Inserting a row here shifts those handlers.
            this.UiData.MenuList1.Add(new UIItem("交易密码修改", "16",0));
            this.UiData.MenuList1.Add(new UIItem("查询密码修改", "16", 0));
            this.UiData.MenuList1.Add(new UIItem("手势密码开关",1));
            this.UiData.MenuList1.Add(new UIItem("手势密码修改", 0));
            
            // Type 2 spacer row with no title and no function code, so a click on it does nothing.
            this.UiData.MenuList1.Add(new UIItem(string.Empty, 2));
            this.UiData.MenuList1.Add(new UIItem("应用推荐", "19", 0));
            this.UiData.MenuList1.Add(new UIItem("关于鑫源", "20", 0));
            
            // The Android list has no type values and no spacer. Its handler uses only FuncCode,
            // so the gesture rows, which have no code, do nothing there.
            this.UiData.MenuListForAndroid.Add(new UIItem("交易密码修改", "16"));
            this.UiData.MenuListForAndroid.Add(new UIItem("手势密码开关"));
            this.UiData.MenuListForAndroid.Add(new UIItem("手势密码修改"));
            
            this.UiData.MenuListForAndroid.Add(new UIItem("应用推荐", "19"));
            this.UiData.MenuListForAndroid.Add(new UIItem("关于鑫源", "20"));
        }

        /// <summary>
        /// Ignores section and indexes MenuList1 by row. Rows 0 and 1 both carry code 16 and open
        /// the password screen in normal mode with PasswordType 1 or 2. Row 3 starts gesture
        /// modification. Other rows go through ShowFunction when they have a code; for example, row
        /// 5 opens app recommendation through code 19.
        /// </summary>
        public void UserClickedMenu(int section, int row)
        {
            // The item is read before any check, so an out-of-range row throws before any branch
            // runs.
            UIItem item = this.UiData.MenuList1[row];
            if(row == 0)
            {
                TradePasswordModifyController.OtherParams param = new TradePasswordModifyController.OtherParams();
                param.WorkMode = TradePasswordModifyController.WorkMode.normal;
                param.PasswordType = 1;
                this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(FundGlobalEventType.BEvent_ShowFunction, item.FuncCode, param));
                return;
            }
            else if(row ==1)
            {
                TradePasswordModifyController.OtherParams param = new TradePasswordModifyController.OtherParams();
                param.WorkMode = TradePasswordModifyController.WorkMode.normal;
                param.PasswordType = 2;
                this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(FundGlobalEventType.BEvent_ShowFunction, item.FuncCode, param));
                return;
            }
            if (row == 3)
            {
                this.ModifyGesture();
                return;
            }

            if (!string.IsNullOrEmpty(item.FuncCode))
            {
                this.ShowFunction(item.FuncCode);
            }
        }

        /// <summary>
        /// Android variant: only rows with a function code react. For example, row 0 goes to code
        /// 16, while rows 1 and 2 do nothing.
        /// </summary>
        public void UserClickedMenu(int row)
        {
            UIItem item = this.UiData.MenuListForAndroid[row];
            if (!string.IsNullOrEmpty(item.FuncCode))
            {
                this.ShowFunction(item.FuncCode);
            }

        }

        public void InputPassWord(string password)
        {
        }

        public void PasswordSetCallBack(BaseCommand command)
        {
            // Returns early when CheckCommand rejects the batch.
            if (!this.CheckCommand(command))
            {
                return;
            }
            MultiCommand mcmd = (MultiCommand)command;

            foreach (BaseCommand cmd in mcmd.CommandList)
            {
                if (cmd is ICCustomerPasswordSetCommand)
                {
                    ICCustomerPasswordSetCommand gafcmd = (ICCustomerPasswordSetCommand)cmd;
                }
            }
        }
     
        /**
         * 修改手势密码
         */
        public void ModifyGesture()
        {
            // Sets up the gesture screen in modify mode with a new data source; the result comes
            // back through OnGestureCallback.
            var otherParams = new GestureVirifictionController.OtherParams();
            otherParams.Identity = GestureVirifictionController.WorkMode.ModifyGesture;
            GestureVirifictionDataSource dataSource = new GestureVirifictionDataSource();
            otherParams.DataSource = dataSource;
            otherParams.GestureDataDelegate = new GestureVirifictionDataDelegate(this.OnGestureCallback);
            GlobalNotifyEvent(this, new GlobalEventFunctionArgs(FundGlobalEventType.BEvent_ShowFunction, ClientFunction.GESTURE_VIRIFICTION, otherParams));
        }

        public void ChangeSwith(bool useGesturePassword) 
        {
            // Turning the switch on goes straight to gesture modification, while turning it off
            // needs the password first.
            if (useGesturePassword)
            {
                ModifyGesture();
                return;
            }
            SimplePasswordInputController simplePasswordInputController = new SimplePasswordInputController();
            // The password controller uses a view owned by the home view and reports back through
            // its Notify event.
            simplePasswordInputController.SetHomeView(HomeView.SimplePasswordInputView);
            simplePasswordInputController.Notify += (sender, e) => 
            {
                // On completion the typed password is passed on for checking. On cancel the switch
                // goes back to match SkipPassword: 1 leaves it off and any other value leaves it
                // on.
                if (e.NotifyType == FundControllerNotifyType.Notify_WorkCompleted)
                {
                    SimplePasswordInputController c = (SimplePasswordInputController)sender;
                    ModifySkipPassword(c.InputPassword,useGesturePassword);
                }
                else if (e.NotifyType == FundControllerNotifyType.Notify_WorkCancelled)
                {
                    if (GlobalData.Instance.Options.SkipPassword == 1)
                    {
                        UiData.SwithState = false;
                    }
                    else
                    {
                        UiData.SwithState = true;
                    }
                    HomeView.RefreshUI();
                }
                // Closes the password controller after every notification, whatever its type.
                sender.Close();
            };
            simplePasswordInputController.Start();
        }

        //修改免密码密码
        private void ModifySkipPassword(string inputPassword,bool useGesturePassword)
        {
            // Re-authenticates with a login command built from the stored account type, the stored
            // account and the typed password. A successful command is taken as proof that the
            // password is right.
            MultiCommand mcmd = new MultiCommand();
            var cmd1 = this.fundBiz.GetLoginCommand(this,
                null,
                "1",
                GlobalData.Instance.LoginInput.LoginAccountType,
                GlobalData.Instance.LoginInput.LoginAccount,
                inputPassword,
                string.Empty,
                string.Empty);

            mcmd.CommandList.Add(cmd1);
            mcmd.Receiver = this;
            mcmd.CallBack = new CommandCallBack(delegate(BaseCommand cmd2) 
            {
                if(this.CheckCommand(cmd2))
                {
                    // On success, sets SkipPassword to 1, saves the options, collapses the section
                    // and tells the view to update the switch. SwithState takes
                    // useGesturePassword, which is false on this path.
                    GlobalData.Instance.Options.SkipPassword = 1;
                    UiData.SwithState = useGesturePassword;
                    this.fundBiz.SaveOptions();
                    UiData.ShouldExpand1 = false;
                    HomeView.ChangeSwicth();
                }
                else
                {
                    // On failure, the switch goes back to match the saved option.
                    if (GlobalData.Instance.Options.SkipPassword == 1)
                    {
                        UiData.SwithState = false;
                    }
                    else
                    {
                        UiData.SwithState = true;
                    }
                    HomeView.RefreshUI();
                }
            });

            BZCommandExecute.getInstance().AsynExecute(mcmd);
        }
        
        /*
         * 手势回调
         */
        public void OnGestureCallback(GestureVirifictionController sender, GestureVirifictionDataArgs value)
        {
            // Only a successful gesture result changes anything: SkipPassword becomes 0, the
            // switch turns on, the section expands and the options are saved.
            if (value.State)
            {
                UiData.SwithState = true;
                GlobalData.Instance.Options.SkipPassword = 0;
                UiData.ShouldExpand1 = true;
                this.fundBiz.SaveOptions();
                HomeView.ChangeSwicth();
            }
        }
        public void ExitLogin()
        {
            this.ShowDialog("提示", "是否确定退出", "确定", "取消", (obj) =>
            {
                // Compares the pressed button's text with the confirm label, so any other button
                // leaves the user logged in.
                if (obj == "确定")
                {
                    // Sends the logout request asynchronously and clears the local login state
                    // without waiting for its result.
                    this.fundBiz.AsynLoginOut(this, null, GlobalData.Instance.CustomNo);
                    GlobalData.Instance.CustomNo = string.Empty;
                    GlobalData.Instance.LoginOutput = null;
                    GlobalData.Instance.HasLogin = false;

                    // Observers learn that user data changed before the login screen is shown.
                    this.GlobalNotifyEvent(this, new GlobalEventArgs(FundGlobalEventType.Notify_UserDataChanged));

                    // 退出成功，进入登录页面
                    LoginController.OtherParams param = new LoginController.OtherParams(LoginController.WorkMode.ExitLogin);
                    this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(FundGlobalEventType.BEvent_ShowFunction, ClientFunction.LOGIN, param));
                }
            });
        }

        private void ShowFunction(string funcCode)
        {
            // Maps codes 16, 18, 19 and 20 to their client functions. Any other code, including
            // empty, does nothing.
            switch (funcCode)
            {
                case "16":
                    this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(FundGlobalEventType.BEvent_ShowFunction, ClientFunction.TRADE_PASSWORD_MODIFY));
                    break;
                case "18":
                    this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(FundGlobalEventType.BEvent_ShowFunction, ClientFunction.OPINION_FEEDBACK));
                    break;
                case "19":
                    this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(FundGlobalEventType.BEvent_ShowFunction, ClientFunction.APP_RECOMMEND));
                    break;
                case "20":
                    this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(FundGlobalEventType.BEvent_ShowFunction, ClientFunction.ABOUT_QUARELIO));
                    break;
                default:
                    break;
            }
        }
    }
}
