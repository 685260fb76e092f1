/*
 * Drives the app's startup. It trims the client version, derives and caches a hashed client sign
 * and picks the gateway URL, then reloads stored options and local data and asks the server for a
 * version check. The check's reply carries the session, sign and dynamic keys and an update flag,
 * and leads either to an update dialog or to InitApplicationData, which batches base-data,
 * activation, tracking and bank-list requests into one MultiCommand. That batch's callback copies
 * each command's output into GlobalData and the local cache and saves them, then refreshes the
 * view on the first run or opens login. ControllerNotifyArgs is a small event argument carrying an
 * integer notify code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;


using weldavan.quarelio.fund.core.controller;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;



namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// 启动欢迎及登陆控制器
    /// </summary>
    public class WelcomeController : BaseController<IWelcomeView>
    {
        /// <summary>
        /// Holds the image name for one welcome page.
        /// </summary>
        public class PageItem
        {
            public PageItem(string imageViewPath)
            {
                this.ImageViewPath = imageViewPath;
            }

            public string ImageViewPath { set; get; }
        }
        /// <summary>
        /// Welcome-screen state: the ordered page list, and ReadyToRun, which starts false and is
        /// set true only at the end of InitApplicationDataCallBack.
        /// </summary>
        public class UIData
        {
            public UIData()
            {
                this.PageList = new List<PageItem>();
                this.ReadyToRun = false;
            }

            public List<PageItem> PageList { set; get; }
            public bool ReadyToRun { set; get; }

            /// <summary>
            /// Clears only the pages; ReadyToRun keeps its current value.
            /// </summary>
            public void Clear()
            {
                this.PageList.Clear();
            }
        }

        /// <summary>
        /// Compared against RunFlag from the version check: "0" skips the update and "2" forces it.
        /// Any other value that comes with a non-empty update URL is treated as an optional update.
        /// </summary>
        public const string RunFlagNoUpdate = "0";
        public const string RunFlagOptionalUpdate = "1";
        public const string RunFlagForceUpdate = "2";

        /// <summary>
        /// Set from the version check output when an update is offered, then passed to
        /// HomeView.UpdateApp.
        /// </summary>
        private string updateUrl = null;
        /// <summary>
        /// True only when InitApplicationData found the cached base info missing or empty and
        /// queued fresh base-data requests. While it is false, navigation raises
        /// EVENT_NEED_REFRESH_BASE_DATA before showing the main page.
        /// </summary>
        private bool refreshedBaseData = false;

        /// <summary>
        /// Builds the welcome pages at construction, and starts the bank list empty until the init
        /// batch replaces it.
        /// </summary>
        public WelcomeController()
        {
            TDLogFactory.DefaultLogLevel = 3;
            this.UiData = new UIData();
            SupportBankList = new List<ICQuerySupportOpenAccountBankListOutputDetail>();
            MainController mainController = MainController.Instance;
            PrepareUiData();
        }



        public override string FuncCode
        {
            get { return String.Empty; }
        }

        public UIData UiData
        {
            set;
            get;
        }

        /// <summary>
        /// Replaced by the server's list in InitApplicationDataCallBack; DownLoadImage indexes into
        /// it by position.
        /// </summary>
        public IList<ICQuerySupportOpenAccountBankListOutputDetail> SupportBankList { private set; get; }

        /// <summary>
        /// Clearing first keeps repeated calls from duplicating pages. The five image names are
        /// added in a fixed order, with the login background first.
        /// </summary>
        private void PrepareUiData()
        {
            this.UiData.Clear();
            this.UiData.PageList.Add(new PageItem("login_bg"));
            this.UiData.PageList.Add(new PageItem("welcome_image4"));
            this.UiData.PageList.Add(new PageItem("welcome_image3"));
            this.UiData.PageList.Add(new PageItem("welcome_image2"));
            this.UiData.PageList.Add(new PageItem("welcome_image1"));
        }

        public override void Start(bool animated)
        {
            string clientVersion = ObjectService.Get<IPlatformTools>().GetAppVersionName();
            string[] items = clientVersion.Split(new char[] { '.' });
            string sectionedVersion = String.Empty;
            for (int i = 0, j = 3; i < j; i++ )
            {
                if (i >= items.Length)
                {
                    break;
                }

                if (sectionedVersion != String.Empty)
                {
                    sectionedVersion += ".";
                }

                sectionedVersion += items[i];
            }

            // Stored first because the version check, the activation info and the
            // activation-version comparison all read ClientVersion.
            GlobalData.Instance.ClientVersion = sectionedVersion;

            // The sign is computed once per process, as the platform sign plus a fixed suffix
            // hashed with GetPureMD5, and later calls reuse the cached value.
            if (String.IsNullOrEmpty(GlobalData.Instance.ClientSign))
            {
                string clientSign = ObjectService.Get<IPlatformTools>().GetClientSign() + "_clientSign";
                GlobalData.Instance.ClientSign = fundBiz.GetPureMD5(clientSign);
            }

            // An environment variable overrides the gateway URL; otherwise a built-in default is
            // used.
            GlobalData.Instance.GatewayServiceUrl = Environment.GetEnvironmentVariable("FUND_GATEWAY_URL") ?? "https://203.0.113.26/mobile-gateway";

            RefreshBaseData();
        }

        /// <summary>
        /// Options and local data are loaded before RunTimes is incremented, so the count grows
        /// from the stored value and is saved straight back. The version check runs last and leads
        /// on to InitApplicationData.
        /// </summary>
        public void RefreshBaseData()
        {
            log.Debug(fundBiz.GetMD5String("74123659"));
            fundBiz.LoadOptions();
            fundBiz.LoadLocalDatas();
            GlobalData.Instance.Options.RunTimes += 1;
            // RefrshType is 0 during this reload and is set to 1 once the init batch has been
            // handled.
            RefrshType = 0;
            HomeView.RefreshUI();
            fundBiz.SaveOptions();
            CheckVersion();
        }

        /// <summary>
        /// Sends a single version-check command inside a MultiCommand, with the platform name,
        /// trimmed version, client info and sign. The reply arrives in CheckVersionCallBack.
        /// </summary>
        public void CheckVersion()
        {
            MultiCommand mc = new MultiCommand();
            ICCheckVersionCommand checkVersionCommand = fundBiz.GetCheckVersionCommand(
                this,
                null,
                "android",
                GlobalData.Instance.ClientVersion,
                GlobalData.Instance.ClientInfo,
                GlobalData.Instance.ClientSign
                );

            mc.CommandList.Add(checkVersionCommand);
            
            mc.Receiver = this;
            mc.CallBack = this.CheckVersionCallBack;
            BZCommandExecute.getInstance().AsynExecute(mc);

        }

        /// <summary>
        /// Handling is posted to the main thread because it shows dialogs and calls into the view.
        /// </summary>
        private void CheckVersionCallBack(BaseCommand command)
        {
            this.HomeView.RunInMainThread<BaseCommand>(_CheckVersionCallBack, command);
        }

        private void _CheckVersionCallBack(BaseCommand command)
        {
            // On failure a dialog is shown, with a different message for network errors than for
            // other errors. Once it is dismissed, a one-shot two-second timer calls CheckVersion
            // again, so each failed check schedules another attempt.
            if ( ! base.CheckCommand(command, false))
            {
                if (command.ErrorReason == CommandError.NetError)
                {
                    this.HomeView.ShowDialog("提示信息", "网络无法连接，请检查网络连接后重试!", "确定", null, delegate(string accept)
                    {
                        System.Timers.Timer timer = new System.Timers.Timer();
                        // AutoReset false makes the timer fire once, so each dismissed dialog
                        // schedules exactly one retry.
                        timer.AutoReset = false;
                        timer.Interval = 2000;
                        timer.Elapsed += (sender, e) =>
                        {
                            this.CheckVersion();
                        };
                        timer.Enabled = true;
                    });
                }
                else
                {
                    this.HomeView.ShowDialog("提示信息", "网络不给力，请稍后重试!", "确定", null, delegate(string accept)
                    {
                        System.Timers.Timer timer = new System.Timers.Timer();
                        timer.AutoReset = false;
                        timer.Interval = 2000;
                        timer.Elapsed += (sender, e) =>
                        {
                            this.CheckVersion();
                        };
                        timer.Enabled = true;
                    });
                }
                return;
            }


            MultiCommand outCommand = (MultiCommand)command;

            foreach (BaseCommand tmpCommand in outCommand.CommandList)
            {
                if (tmpCommand is ICCheckVersionCommand)
                {
                    ICCheckVersionCommand checkVersionCommand = (ICCheckVersionCommand)(tmpCommand);
                    // Keys from the reply are stored globally for later requests. DynamicKey
                    // arrives Base64-encoded and is decoded to bytes only when present; otherwise
                    // the previous value stays.
                    GlobalData.Instance.SessionKey = checkVersionCommand.Output.SessionKey;
                    GlobalData.Instance.SignKey = checkVersionCommand.Output.SignKey;
                    if (!String.IsNullOrEmpty(checkVersionCommand.Output.DynamicKey))
                    {
                        GlobalData.Instance.DynamicKey = Convert.FromBase64String(checkVersionCommand.Output.DynamicKey);
                    }
                    // No update, or no URL to fetch one from, goes straight on to loading
                    // application data.
                    if (checkVersionCommand.Output.RunFlag == RunFlagNoUpdate || String.IsNullOrEmpty(checkVersionCommand.Output.UpdateUrl))
                    {
                        InitApplicationData();
                    }
                    else
                    {
                        this.updateUrl = checkVersionCommand.Output.UpdateUrl;
                        string title = "更新提示";
                        string message = "应用程序已有更新，是否立即升级？";
                        // A forced update shows a single-button dialog whose only action is
                        // updating, so startup does not continue from there. An optional update
                        // lets the user cancel and carry on with InitApplicationData.
                        if (checkVersionCommand.Output.RunFlag == RunFlagForceUpdate)
                        {
                            message = "应用程序已有更新，请升级后使用";
                        }
                        if (checkVersionCommand.Output.RunFlag == RunFlagForceUpdate)
                        {
                            this.HomeView.ShowDialog(title, message, "确定", null, (accept =>
                            {
                                this.HomeView.UpdateApp(updateUrl);
                            }));
                        }
                        else
                        {
                            this.HomeView.ShowDialog(title, message, "确定", "取消", (accept =>
                            {
                                // The dialog reports the chosen button's text, so only the confirm
                                // button triggers the update and any other answer continues
                                // startup.
                                if (accept == "确定")
                                {
                                    this.HomeView.UpdateApp(updateUrl);
                                }
                                else
                                {
                                    InitApplicationData();
                                }
                            }));
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 激活信息
        /// </summary>
        private string GetActivationInfo()
        {
            // Builds the activation payload sent under the "activation" track type. The view adds
            // its own fields before the payload is serialized with ToString.
            ActivationInfo activationInfo = new ActivationInfo();
            activationInfo.ClientType = "android";
            activationInfo.ClientVersion = GlobalData.Instance.ClientVersion;

            activationInfo.Data.Add("CHANNEL", "huawei");
            // Local time written as fourteen digits, from year down to seconds, with no
            // separators.
            activationInfo.Data.Add("ActivationTime", DateTime.Now.ToString("yyyyMMddHHmmss"));

            //先生成设备id
            if (String.IsNullOrEmpty(GlobalData.Instance.Options.Uuid))
            {
                GlobalData.Instance.Options.Uuid = this.HomeView.GetDeviceId();
                fundBiz.SaveOptions();
            }
            activationInfo.DeviceId = GlobalData.Instance.Options.Uuid;

            //取得PUSH ID
            if (!String.IsNullOrEmpty(GlobalData.Instance.PushId))
            {
                activationInfo.Data.Add("PushId", GlobalData.Instance.PushId);
                GlobalData.Instance.UpdatePushId = true;
            }

            activationInfo.TrackApi = "1.0";
            activationInfo.TrackType = "activation";
            activationInfo.TrackId = "activation";
            // Seconds since the Unix epoch, as a decimal string.
            activationInfo.TimeStamp = String.Empty + GetUnixTimestamp();
            activationInfo.UseTime = "0";
            HomeView.FillActivationInfoData(activationInfo);
            return activationInfo.ToString();
        }

        /// <summary>
        /// Whole seconds since 1970-01-01 UTC, truncated toward zero by the cast; 90.7 seconds
        /// after the epoch gives 90.
        /// </summary>
        public int GetUnixTimestamp()
        {
            return (int)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }
        /// <summary>
        /// Converts the given time to UTC first, treating a time of unspecified kind as local, then
        /// counts seconds as above.
        /// </summary>
        public int GetUnixTimestamp(DateTime forTime)
        {
            return (int)(forTime.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }

        /// <summary>
        /// Assembles one batch of startup requests, so a single callback sees every result
        /// together.
        /// </summary>
        private void InitApplicationData()
        {
            MultiCommand mc = new MultiCommand();

            LocalData localDatas = GlobalData.Instance.LocalDatas;
            // Reset on every call and set true only when the cached base info is missing or has no
            // details. In that case base info, the quarelio fund list info and the fund list are
            // all requested fresh; otherwise the cached copies loaded earlier are used.
            this.refreshedBaseData = false;
            if (localDatas.BaseInfoOutput == null || localDatas.BaseInfoOutput.Detail.Count == 0)
            {
                this.refreshedBaseData = true;
            }

            if (this.refreshedBaseData)
            {
                ICQueryBaseInfoCommand baseInfoCommand = fundBiz.GetQueryBaseInfoCommand(
                    this,
                    null,
                    String.Empty);
                mc.CommandList.Add(baseInfoCommand);

                ICQuarelioQueryFundListInfoCommand solteTorListInfoCommand = fundBiz.GetQuarelioQueryFundListInfoCommand(
                    this,
                    null);
                mc.CommandList.Add(solteTorListInfoCommand);

                ICQueryFundListCommand fundListCommand = fundBiz.GetQueryFundListCommand(
                    this,
                    null);

                mc.CommandList.Add(fundListCommand);
            }

            // Activation is reported again when none was recorded, or when the trimmed version
            // differs from the version recorded at the last activation.
            if (!GlobalData.Instance.Options.HasActivation || GlobalData.Instance.ClientVersion != GlobalData.Instance.Options.ActivationVersion)
            {
                string activationInfoStr = GetActivationInfo();
                ICTrackInfoSubmitCommand trackInfoCommand = fundBiz.GetTrackInfoSubmitCommand(
                    this,
                    null,
                    "activation",
                    "1.0",
                    activationInfoStr
                    );

                mc.CommandList.Add(trackInfoCommand);
            }

            //跟踪信息
            TrackSubmitInfo trackSubmitInfo = GetStatuChangeSubmitInfo("start");
            HomeView.FillTrackInfoNetworkData(trackSubmitInfo);
            ICTrackInfoSubmitCommand caseInfoSumitCommand = fundBiz.GetTrackInfoSubmitCommand(
                this,
                null,
                "track",
                "1.0",
                trackSubmitInfo.ToString()
                );
            mc.CommandList.Add(caseInfoSumitCommand);

            // The bank-list query is always sent with a default input, so the support bank list is
            // refreshed on each startup.
            ICQuerySupportOpenAccountBankListInput input = new ICQuerySupportOpenAccountBankListInput();

            ICQuerySupportOpenAccountBankListCommand QuerySupportOpenAccountCommand = fundBiz.GetQuerySupportOpenAccountBankListCommand(this, null, input);
            mc.CommandList.Add(QuerySupportOpenAccountCommand);

            if (mc.CommandList.Count > 0)
            {
                mc.Receiver = this;
                mc.CallBack = this.InitApplicationDataCallBack;
                BZCommandExecute.getInstance().AsynExecute(mc);
            }
            else
            {
                mc.IsFinished = true;
                this.InitApplicationDataCallBack(mc);
            }
        }

        /// <summary>
        /// 过滤不支持的功能菜单项
        /// </summary>
        private void FilterClientFunc(ICQueryMenuOutput queryOutput)
        {
            // Walks backwards so RemoveAt does not shift entries still to be visited. Only
            // MenuType "1" entries whose MenuParam is not a key of SupportFuncDict are dropped;
            // other menu types are kept whatever their param.
            for (int i = queryOutput.Detail.Count - 1; i >= 0; i--)
            {
                if (queryOutput.Detail[i].MenuType == "1" && !GlobalData.Instance.SupportFuncDict.Keys.Contains(queryOutput.Detail[i].MenuParam))
                {
                    queryOutput.Detail.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Dispatches on each command's type and copies its output into GlobalData. Base info and
        /// both fund lists also go into LocalDatas so the save below persists them.
        /// </summary>
        private void InitApplicationDataCallBack(BaseCommand cmd)
        {
            if (!CheckCommand(cmd))
            {
                return;
            }
            MultiCommand outCommand = (MultiCommand)cmd;
            foreach (BaseCommand tmpCommand in outCommand.CommandList)
            {
                if (tmpCommand is ICQueryBaseInfoCommand)
                {
                    ICQueryBaseInfoCommand baseInfoCommand = (ICQueryBaseInfoCommand)tmpCommand;
                    GlobalData.Instance.BaseInfoOutput = baseInfoCommand.Output;
                    GlobalData.Instance.LocalDatas.BaseInfoOutput = baseInfoCommand.Output;
                }
                else if (tmpCommand is ICQuarelioQueryFundListInfoCommand)
                {
                    ICQuarelioQueryFundListInfoCommand quarelioHomeFundListCommand = (ICQuarelioQueryFundListInfoCommand)tmpCommand;
                    GlobalData.Instance.QuarelioHomeFundList = quarelioHomeFundListCommand.Output;
                    GlobalData.Instance.LocalDatas.QuarelioHomeFundList = quarelioHomeFundListCommand.Output;
                }
                else if (tmpCommand is ICQueryFundListCommand)
                {
                    ICQueryFundListCommand fundListInfoCommand = (ICQueryFundListCommand)tmpCommand;
                    GlobalData.Instance.FundList = fundListInfoCommand.Output;
                    GlobalData.Instance.LocalDatas.FundList = fundListInfoCommand.Output;
                }
                else if (tmpCommand is ICQueryMenuCommand)
                {
                    ICQueryMenuCommand queryMenuCommand = (ICQueryMenuCommand)tmpCommand;
                    FilterClientFunc(queryMenuCommand.Output);

                    // Collects the distinct function codes left after filtering, so the trade menu
                    // can tell which fixed entries the server did not send.
                    ISet<string> allFuncSet = new HashSet<string>();
                    foreach (ICQueryMenuOutputDetail item in queryMenuCommand.Output.Detail)
                    {
                        if (item.MenuType == "1" && !allFuncSet.Contains(item.MenuParam))
                        {
                            allFuncSet.Add(item.MenuParam);
                        }
                    }

                    // Parent menu 3 fills the trade menu and appends the three fixed entries 330,
                    // 319 and 317 when they are absent. Parent menu 4 fills the account menu.
                    if (queryMenuCommand.Input.ParentMenuId == 3)
                    {
                        GlobalData.Instance.TradeMenuList = queryMenuCommand.Output.Detail;
                        ICQueryMenuOutputDetail tmpSub;
                        if (!allFuncSet.Contains("330"))
                        {
                            tmpSub = new ICQueryMenuOutputDetail();
                            tmpSub.MenuId = int.Parse("330");
                            tmpSub.MenuName = "微钱宝";
                            tmpSub.MenuParam = "330";
                            GlobalData.Instance.TradeMenuList.Add(tmpSub);
                        }
                        if (!allFuncSet.Contains("319"))
                        {
                            tmpSub = new ICQueryMenuOutputDetail();
                            tmpSub.MenuId = int.Parse("319");
                            tmpSub.MenuName = "赎回转申购";
                            tmpSub.MenuParam = "319";
                            GlobalData.Instance.TradeMenuList.Add(tmpSub);
                        }
                        if (!allFuncSet.Contains("317"))
                        {
                            tmpSub = new ICQueryMenuOutputDetail();
                            tmpSub.MenuId = int.Parse("317");
                            tmpSub.MenuName = "智赢定投";
                            tmpSub.MenuParam = "317";
                            GlobalData.Instance.TradeMenuList.Add(tmpSub);
                        }
                    }
                    else if (queryMenuCommand.Input.ParentMenuId == 4)
                    {
                        GlobalData.Instance.AccountMenuList = queryMenuCommand.Output.Detail;
                    }
                }
                else if (tmpCommand is ICQueryTransactionsHelpCommand)
                {
                    ICQueryTransactionsHelpCommand helpCommand = (ICQueryTransactionsHelpCommand)tmpCommand;
                    GlobalData.Instance.AboutNewsContent = helpCommand.Output.NewsContent;
                }
                else if (tmpCommand is ICQuerySpecialFundListCommand)
                {
                    ICQuerySpecialFundListCommand helpCommand = (ICQuerySpecialFundListCommand)tmpCommand;
                    GlobalData.Instance.ScoreSpecialFundList = helpCommand.Output;
                }
                else if (tmpCommand is ICQueryNewsCategoryListCommand)
                {
                    ICQueryNewsCategoryListCommand newsCategoryIdListCommand = (ICQueryNewsCategoryListCommand)tmpCommand;
                    GlobalData.Instance.NewsCategoryIdList = newsCategoryIdListCommand.Output.Detail;
                }
                else if (tmpCommand is ICTrackInfoSubmitCommand)
                {
                    // The activation submission and the start-tracking submission share this
                    // command type, and the start one is always in the batch. So a successful
                    // batch records the current version as activated and saves options.
                    GlobalData.Instance.Options.HasActivation = true;
                    GlobalData.Instance.Options.ActivationVersion = GlobalData.Instance.ClientVersion;
                    fundBiz.SaveOptions();
                }
                else if (tmpCommand is ICQuerySupportOpenAccountBankListCommand)
                {
                    ICQuerySupportOpenAccountBankListCommand QuerySupportOpenAccountCommand = tmpCommand as ICQuerySupportOpenAccountBankListCommand;
                    this.SupportBankList = QuerySupportOpenAccountCommand.Output.Detail;
                    // The view is told to refresh bank logos right after the new list is stored.
                    this.HomeView.UpDateBankLogo();
                }
            }

            // Among base-type "29" entries, one with id "0004" sets IsNewWay to its name and ends
            // the scan, and every other type-29 entry met before it sets "0". With no type-29
            // entry, IsNewWay keeps its previous value.
            foreach (ICQueryBaseInfoOutputDetail item in GlobalData.Instance.BaseInfoOutput.Detail)
            {
                if (item.BaseTypeId == "29")//是否是新的交易方式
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

            // Persists the updated local cache of base info and fund lists.
            if (outCommand.CommandList.Count > 0)
            {
                fundBiz.SaveLocalDatas();
            }
            BZCommandExecute.getInstance().ShowWaitingDialog = true;
            RefrshType = 1;

            // ReadyToRun is set before branching. When RunTimes is 1 the view is refreshed instead
            // of opening login; on later runs login opens directly.
            UiData.ReadyToRun = true;
            if (GlobalData.Instance.Options.RunTimes == 1)
            {
                this.HomeView.RefreshUI();
            }
            else
            {
                this.GoToLogin();
            }
        }

        private void UpdateApp()
        {
            this.HomeView.UpdateApp(this.updateUrl);
        }

        private void NotUpdateApp()
        {
            InitApplicationData();
        }

        /// <summary>
        /// Skipping an offered update continues startup exactly as if none had been offered.
        /// </summary>
        public void SkipUpdate()
        {
            InitApplicationData();
        }



        public int RefrshType { set; get; }

        public override void OnViewAppear(IBaseView view)
        {
            this.Start();
        }

        /// <summary>
        /// Login and the other entry points go through ShowMainController with a function code.
        /// </summary>
        public void GoToLogin()
        {
            ShowMainController("32");
        }

        /// <summary>
        /// Sets HasGesturePassword when any '|'-separated item of SupportTypeList is "1"; for
        /// example "0|1" sets it. The flag is never reset to false here.
        /// </summary>
        private void CheckPasswordCallBack(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            MultiCommand outCommand = (MultiCommand)command;

            foreach (BaseCommand tmpCommand in outCommand.CommandList)
            {
                if (tmpCommand is ICCustomerSupportPasswordQueryCommand)
                {
                    ICCustomerSupportPasswordQueryCommand queryPasswrodCommand =
                        (ICCustomerSupportPasswordQueryCommand)tmpCommand;
                    string[] passwordTypeStr = queryPasswrodCommand.Output.SupportTypeList.Split('|');
                    foreach (string item in passwordTypeStr)
                    {
                        if (item == "1")
                        {
                            GlobalData.Instance.Options.HasGesturePassword = true;
                        }
                    }
                }
            }
        }

        public void GoToOpenAccount()
        {
            // Raises the refresh event when base info was not freshly fetched, then delegates to
            // ShowMainController.
            if (!this.refreshedBaseData)
            {
                GlobalNotifyEvent(this, new GlobalEventArgs(GlobalEventDefine.EVENT_NEED_REFRESH_BASE_DATA));
            }
            ShowMainController("41");
        }

        public void GoToSeeSee()
        {
            ShowMainController("4");
        }

        /// <summary>
        /// When base info was not fetched fresh in this run, a refresh-base-data event is raised
        /// before the show-main-page event carrying the requested function code.
        /// </summary>
        private void ShowMainController(string initFuncCode)
        {
            if (!this.refreshedBaseData)
            {
                GlobalNotifyEvent(this, new GlobalEventArgs(GlobalEventDefine.EVENT_NEED_REFRESH_BASE_DATA));
            }
            GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_SHOW_MAINPAGE, initFuncCode));
        }

        /// <summary>
        /// Opens gesture verification through the main page, passing the index as the identity, a
        /// new data source and OnGestureCallback as the result delegate.
        /// </summary>
        public void ShowGesture(int index)
        {
            GestureVirifictionController.OtherParams param = new GestureVirifictionController.OtherParams();
            param.Identity = index;

            GestureVirifictionDataSource dataSource = new GestureVirifictionDataSource();
            param.DataSource = dataSource;
            param.GestureDataDelegate = OnGestureCallback;

            GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_SHOW_MAINPAGE, ClientFunction.GESTURE_VIRIFICTION, param));
        }

        public void OnGestureCallback(GestureVirifictionController sender, GestureVirifictionDataArgs value)
        {

        }

        /// <summary>
        /// Downloads one bank's logo asynchronously; the index must lie within SupportBankList. The
        /// completion handler is attached before the download starts. On error or cancellation
        /// nothing is written; otherwise the bytes go to the personal folder under a name from the
        /// view, replacing any existing file. Nothing is downloaded when LogoUrl is null.
        /// </summary>
        public void DownLoadImage(int index)
        {
            ICQuerySupportOpenAccountBankListOutputDetail imageUrl = this.SupportBankList[index];
            System.Net.WebClient dl = new System.Net.WebClient();
            dl.DownloadDataCompleted += new System.Net.DownloadDataCompletedEventHandler((s, e)=>
            {
                if (e.Error != null || e.Cancelled)
                {
                    return;
                }
                string imagePath = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                String imageName = HomeView.GetImageName(imageUrl.PaySeatNo,imageUrl.BankNo);
                string filename = System.IO.Path.Combine(imagePath, imageName);

                byte[] bytes = e.Result;
                System.IO.File.WriteAllBytes(filename, bytes);
            });
            if (imageUrl.LogoUrl != null)
            {
                Uri uri = new Uri(imageUrl.LogoUrl);
                dl.DownloadDataAsync(uri);
            }            
        }
    }


    public partial class ControllerNotifyArgs : EventArgs
    {
        /// <summary>
        /// Codes stored in NotifyType. The constructor accepts any int, not only these values.
        /// </summary>
        public const int NOTIFY_CONFIRM = 1;
        public const int NOTIFY_CANCEL = 2;
        public const int NOTIFY_BACK = 3;
        public const int NOTIFY_NEWUSER_OPENACCOUNT_FINISHED = 4;
        public const int NOTIFY_OLDUSER_ADDBANK_FINISHED = 5;
        

        public ControllerNotifyArgs(int notify)
        {
            this.NotifyType = notify;
        }

        public int NotifyType
        {
            set;
            get;
        }
    }
}
