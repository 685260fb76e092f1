/*
 * Routes the app's navigation and startup data loading through one controller. It subscribes to
 * the global event center, and HandleGlobalEvent turns each event type into one action: open a
 * function screen, toggle a side zone, forward a gesture, or send a batch of server commands whose
 * callbacks copy results into GlobalData. Function screens are identified by string codes.
 * ShowFunction resolves a code to a controller cached in ControllerDict, or builds one through
 * GetFuncController, then pushes it on ControllerStack and starts it. The top of that stack
 * receives middle-zone gestures and is what RemoveCurrentFunction and RemoveCustomController may
 * pop. The zone setup and every factory read sub-views from HomeView, so the home view must be
 * attached through SetHomeView before the first OnViewAppear.
 */
using System;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.entity;
using Android.Content;
using Android.Content.PM;
using Android.App;
using Android.Runtime;
using Android.Graphics;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.biz.gateway.client.command;

namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// Root controller for IMainView. It implements IGlobalEventNotify through NotifyGlobalEvent,
    /// which re-raises events on the UI thread when a home view exists.
    /// </summary>
    public class MainController : BaseController<IMainView>, IGlobalEventNotify
    {
        /// <summary>
        /// Shared instance created during type initialization, so the constructor's work (key
        /// decryption, event subscription, ObjectService registration) runs when the class is first
        /// touched.
        /// </summary>
        public static MainController Instance = new MainController();
        /// <summary>
        /// Created in ShowLeftZone on first appearance; gestures go to it while
        /// HomeView.CurrentShowZone is 2.
        /// </summary>
        private LeftZoneController leftZoneController;
        /// <summary>
        /// Created in ShowRightZone on first appearance; gestures go to it while
        /// HomeView.CurrentShowZone is 3, and it is linked to the right-zone list controller.
        /// </summary>
        public RightZoneController rightZoneController;
        /// <summary>
        /// URI opened by UserGotoTelephone after the user confirms the call dialog.
        /// </summary>
        string telUrl = "tel://5550100";
        /// <summary>
        /// Tried first by UserGotoCurrency; it is opened only when PlatformTools reports that
        /// something can handle it.
        /// </summary>
        string appUrl = "huaancurrency://";
        /// <summary>
        /// Fallback that UserGotoCurrency opens when appUrl cannot be handled.
        /// </summary>
        string appstoreUrl = "http://www.quarelio.example/app/android_currency_download.jsp";
        /// <summary>
        /// Guards OnViewAppear so the zones and the home content are built once; later appearances
        /// only run the base handler.
        /// </summary>
        private bool isFirstShow = true;

        public MainController()
        {
            // Overwrites GlobalData's key string with the output of EncryptionUtil.Decrypt, so
            // code that reads ClientAesKeyStr afterwards sees the decrypted value.
            GlobalData.Instance.ClientAesKeyStr = EncryptionUtil.Decrypt(GlobalData.Instance.ClientAesKeyStr, "<CLIENT_KEY_SECRET>");
            // Both collections are created before the event subscription below, because
            // HandleGlobalEvent reads them as soon as any event arrives.
            this.ControllerDict = new Dictionary<string, ControllerBase>();
            this.ControllerStack = new Stack<ControllerBase>();
            // Registers this instance with ObjectService under IGlobalEventNotify.
            ObjectService.Add(typeof(IGlobalEventNotify), this);
            // From here on every event raised through GlobalEventCenter reaches HandleGlobalEvent.
            GlobalEventCenter.Instance.GlobalEvent += new Action<object, GlobalEventArgs>(HandleGlobalEvent);
            // Unhandled exceptions are only written to the debug log here; an UnhandledException
            // handler cannot keep the process from going down.
            AppDomain.CurrentDomain.UnhandledException += delegate(object sender, UnhandledExceptionEventArgs e) { log.Debug(e.ExceptionObject.ToString()); };
        }

        /// <summary>
        /// Navigation stack for the middle zone. Its top is the current function: it is compared
        /// with incoming codes, given gestures, and returned by CurrentController. The logout event
        /// clears it.
        /// </summary>
        private Stack<ControllerBase> ControllerStack
        {
            get;
            set;
        }

        /// <summary>
        /// Controllers cached by function code, so reopening a function reuses its controller after
        /// Reset. The zone controllers are also stored here under "1", "2" and "12", and
        /// ShowFunction finds those keys like any other code.
        /// </summary>
        private Dictionary<string, ControllerBase> ControllerDict
        {
            get;
            set;
        }


        /// <summary>
        /// Code that ShowHomeContent opens on first appearance. The value "41" is redirected to the
        /// login screen in open-account mode.
        /// </summary>
        public string InitFuncCode
        {
            get;
            set;
        }

        /// <summary>
        /// Parameters passed together with InitFuncCode to the first function shown.
        /// </summary>
        public object OtherParams
        {
            get;
            set;
        }

        public override string FuncCode
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Sends the current session key for an asynchronous check. Whatever the result,
        /// SectionCallBack then removes the home view blur.
        /// </summary>
        public void CheckSection() {
            var input = new ICCheckSessionKeyInput();
            input.Z_sessionKey = GlobalData.Instance.SessionKey;
            ICCheckSessionKeyCommand command = fundBiz.GetCheckSessionKeyCommand(this, SectionCallBack, input);
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Does not inspect the command's outcome; it only clears the blur.
        /// </summary>
        public void SectionCallBack(BaseCommand cmd) {
            HomeView.RemoveBlur();
        }

        /// <summary>
        /// Builds an App-exception track record and submits it with track API "1.0". The receiver
        /// callback is null, so the submission result is not observed.
        /// </summary>
        public void pushTrack(string exception) {
            TrackSubmitInfo info = GetExceptionSubmitInfo(exception);
            fundBiz.AsynTrackInfoSubmit(this, null, info.TrackType, "1.0", info.ToString());
        }

        /// <summary>
        /// Starts from the generic track info for type App-exception. It adds the exception text
        /// keyed by this object's runtime type full name, so a second call on the same info would
        /// add a duplicate key.
        /// </summary>
        public TrackSubmitInfo GetExceptionSubmitInfo(string exception) {
            TrackSubmitInfo info = GetTrackSubmitInfo("App-exception");
            info.Data.Add(GetType().FullName, exception);
            return info;
        }

        /// <summary>
        /// Dispatches on EventType, with one branch per type that returns after its action;
        /// unlisted types are ignored. Branches that need extra data cast e to a specific args
        /// subclass. An event raised with the plain GlobalEventArgs for those types throws
        /// InvalidCastException here.
        /// </summary>
        private void HandleGlobalEvent(object sender, GlobalEventArgs e)
        {
            if (e.EventType == GlobalEventType.GLOBALEVENT_SHOWLEFTZONE)
            {
                HomeView.ToggleLeftZone(true);
                return;
            }

            if (e.EventType == GlobalEventType.GLOBALEVENT_SHOWRIGHTZONE)
            {
                // The right zone opens only for a logged-in user; otherwise the event is dropped
                // silently.
                if (GlobalData.Instance.HasLogin)
                {
                    HomeView.ToggleRightZone(true);
                }
                return;
            }
            if (e.EventType == GlobalEventType.GLOBALEVENT_SHOWFUNCTION)
            {
                GlobalEventFunctionArgs args = (GlobalEventFunctionArgs)e;
                // Uses the two-argument overload, so the login requirement in SupportFuncDict is
                // checked and the screen is animated.
                ShowFunction(args.FuncCode, args.OtherParams);
                return;
            }

            if (e.EventType == GlobalEventType.GLOBALEVENT_REMOVECURRENTFUNCTION)
            {
                GlobalEventFunctionArgs args = (GlobalEventFunctionArgs)e;
                RemoveCurrentFunction(args.FuncCode);
                return;
            }

            if (e.EventType == GlobalEventType.GLOBALEVENT_SHOWCUSTOMCONTROLLER)
            {
                GlobalEventCustomControllerArgs args = (GlobalEventCustomControllerArgs)e;
                ShowCustomController(args.Controller);
                return;
            }

            if (e.EventType == GlobalEventType.GLOBALEVENT_REMOVECUSTOMCONTROLLER)
            {
                GlobalEventCustomControllerArgs args = (GlobalEventCustomControllerArgs)e;
                RemoveCustomController(args.Controller);
                return;
            }
            if (e.EventType == GlobalEventType.GLOBALEVENT_GESTURE)
            {
                GlobalEventGestureArgs args = (GlobalEventGestureArgs)e;

                DealGlobalGestureEvent(args);
                return;
            }
            if (e.EventType == GlobalEventType.GLOBALEVENT_LOGINED)
            {
                // Code "32" maps to the login controller in GetFuncController. ShowFunction's
                // login prompt raises this same event when the user confirms.
                ShowFunction("32", null);
                return;
            }
            if (e.EventType == GlobalEventType.GLOBALEVENT_LOGIN_SUCCESS)
            {
                // Login success triggers the follow and subscription list queries in
                // LoadDataAfterLogin.
                LoadDataAfterLogin();
                return;
            }
            if (e.EventType == GlobalEventType.GLOBALEVENT_LOAD_BASEAPPLICATIONDATA)
            {
                LoadBaseApplicationData();
                return;
            }
            if (e.EventType == GlobalEventType.GLOBALEVENT_CLOSE_GLOBALBEHAVES) {
                HomeView.CloseGloableKeyBoardBehaves();
                return;
            }
            if (e.EventType == GlobalEventType.GLOBALEVENT_UPDATE_PUSHID)
            {
                UpdatePushIdToServer();
                return;
            }
            if (e.EventType == GlobalEventType.GLOBALEVENT_APPSTATUS_CHANGE)
            {
                GlobalEventAppStatusChangeArgs args = (GlobalEventAppStatusChangeArgs)e;
                UpdateAppStateChangeToServer(args);
                return;
            }
            // Drops the navigation history and every cached controller, so the next ShowFunction
            // for any code builds a new controller. The zone controllers stay in their fields but
            // lose their dictionary entries.
            if (e.EventType == GlobalEventType.GLOBALEVENT_APPLICATION_LOGOUT)
            {
                ControllerStack.Clear();
                ControllerDict.Clear();
                return;
            }
        }

        /// <summary>
        /// Batches three queries (base info, the home fund list and the full fund list) into one
        /// MultiCommand with a single callback. The sub-commands are created with null callbacks of
        /// their own.
        /// </summary>
        private void LoadBaseApplicationData()
        {
            MultiCommand cmd = new MultiCommand();
            ICQueryBaseInfoCommand command = fundBiz.GetQueryBaseInfoCommand(this, null, String.Empty);
            cmd.CommandList.Add(command);

            ICQuarelioQueryFundListInfoCommand quarelioCommand = fundBiz.GetQuarelioQueryFundListInfoCommand(this, null);
            cmd.CommandList.Add(quarelioCommand);

            ICQueryFundListCommand listCommand = fundBiz.GetQueryFundListCommand(this, null);
            cmd.CommandList.Add(listCommand);

            cmd.Receiver = this;
            cmd.CallBack = LoadBaseApplicationDataCallBack;
            // Fire-and-forget execution; results are handled only in
            // LoadBaseApplicationDataCallBack.
            BZCommandExecute.getInstance().AsynExecuteNoWait(cmd);
        }

        /// <summary>
        /// Copies each sub-command's Output into both GlobalData and its LocalDatas mirror, then
        /// persists LocalDatas. When CheckCommand rejects the batch, nothing is stored and the
        /// previous values stay.
        /// </summary>
        private void LoadBaseApplicationDataCallBack(weldavan.quarelio.fund.core.biz.gateway.client.BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            MultiCommand cmd = (MultiCommand)command;
            // Sub-commands are matched by type, not position, so their order in CommandList does
            // not matter here.
            foreach (BaseCommand subCmd in cmd.CommandList)
            {
                if (subCmd is ICQueryBaseInfoCommand)
                {
                    ICQueryBaseInfoCommand queryCommand = (ICQueryBaseInfoCommand)subCmd;

                    GlobalData.Instance.BaseInfoOutput = queryCommand.Output;
                    GlobalData.Instance.LocalDatas.BaseInfoOutput = queryCommand.Output;
                }
                else if (subCmd is ICQuarelioQueryFundListInfoCommand)
                {
                    ICQuarelioQueryFundListInfoCommand queryCommand = (ICQuarelioQueryFundListInfoCommand)subCmd;
                    GlobalData.Instance.QuarelioHomeFundList = queryCommand.Output;
                    GlobalData.Instance.LocalDatas.QuarelioHomeFundList = queryCommand.Output;
                }
                else if (subCmd is ICQueryFundListCommand)
                {
                    ICQueryFundListCommand queryCommand = (ICQueryFundListCommand)subCmd;
                    GlobalData.Instance.FundList = queryCommand.Output;
                    GlobalData.Instance.LocalDatas.FundList = queryCommand.Output;
                }
            }

            // Saved once after the loop, so all three outputs are written in one save.
            this.fundBiz.SaveLocalDatas();
            log.Debug("刷新基础数据完成");
        }

        /// <summary>
        /// Queries two special fund lists for the current customer number in one batch. Both
        /// sub-commands have the same type, so Identity (0 and 1) is what lets the callback tell
        /// their results apart.
        /// </summary>
        private void LoadDataAfterLogin()
        {
            MultiCommand cmd = new MultiCommand();
            ICQuerySpecialFundListCommand followCommand = fundBiz.GetQuerySpecialFundListCommand(this, null, GlobalData.Instance.CustomNo, "912", String.Empty, String.Empty);
            followCommand.Identity = 0;
            cmd.CommandList.Add(followCommand);

            ICQuerySpecialFundListCommand purchaseCommand = fundBiz.GetQuerySpecialFundListCommand(this, null, GlobalData.Instance.CustomNo, "001", String.Empty, String.Empty);
            purchaseCommand.Identity = 1;
            cmd.CommandList.Add(purchaseCommand);

            cmd.Receiver = this;
            cmd.CallBack = LoadDataAfterLoginCallBack;
            BZCommandExecute.getInstance().AsynExecuteNoWait(cmd);
        }

        /// <summary>
        /// Applies the two list results. A rejected batch leaves FollowFundSet and SupportSubscribe
        /// untouched.
        /// </summary>
        private void LoadDataAfterLoginCallBack(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            MultiCommand cmd = (MultiCommand)command;
            // Only ICQuerySpecialFundListCommand results are handled. Any other sub-command type
            // in the batch would be skipped.
            foreach (BaseCommand subCmd in cmd.CommandList)
            {
                if (subCmd is ICQuerySpecialFundListCommand)
                {
                    ICQuerySpecialFundListCommand followCommand = (ICQuerySpecialFundListCommand)subCmd;
                    if (followCommand.Identity == 0)
                    {
                        //关注基金
                        GlobalData.Instance.FollowFundSet.Clear();
                        foreach (ICQuerySpecialFundListOutputDetail item in followCommand.Output.Detail)
                        {
                            // Skips fund codes that appear more than once in the response.
                            if (!GlobalData.Instance.FollowFundSet.Contains(item.FundCode))
                            {
                                GlobalData.Instance.FollowFundSet.Add(item.FundCode);
                            }
                        }
                        log.Debug("加载已关注基金成功");
                    }
                    else if (followCommand.Identity == 1)
                    {
                        //支持认购基金
                        GlobalData.Instance.SupportSubscribe = followCommand.Output.Detail.Count > 0;
                        log.Debug("加载认购基金列表成功，有" + followCommand.Output.Detail.Count + "基金支持认购");
                        GlobalNotifyEvent(this, new GlobalEventArgs(GlobalEventType.GLOBALEVENT_SUPPORT_COMPLEX_FINISHED));
                    }
                }
            }
        }

        /// <summary>
        /// Submits the push id as a track record at most once: the flag is set before sending and
        /// there is no callback. Later calls return early whether or not that submission succeeded.
        /// </summary>
        private void UpdatePushIdToServer()
        {
            if (GlobalData.Instance.UpdatePushId)
            {
                return;
            }
            GlobalData.Instance.UpdatePushId = true;
            ActivationInfo info = new ActivationInfo();
            info.ClientType = "android";
            info.ClientVersion = GlobalData.Instance.ClientVersion;
            info.DeviceId = GlobalData.Instance.Options.Uuid;
            info.Data.Add("PushId", GlobalData.Instance.PushId);
            info.TrackApi = "1.0";
            info.TrackType = "updatePushId";
            info.TrackId = "updatePushId";
            // Seconds since the Unix epoch as a decimal string; for example, 90 seconds gives
            // "90".
            info.TimeStamp = "" + GetUnixTimestamp();
            info.UseTime = "0";
            MultiCommand muListiCommand = new MultiCommand();
            // The serialized ActivationInfo is the payload, and "updatePushId" is the track type.
            ICTrackInfoSubmitCommand trackingCommand = fundBiz.GetTrackInfoSubmitCommand(this, null, "updatePushId", "1.0", info.ToString());
            muListiCommand.CommandList.Add(trackingCommand);
            muListiCommand.Receiver = this;
            muListiCommand.CallBack = null;
            BZCommandExecute.getInstance().AsynExecuteNoWait(muListiCommand);
        }

       

        /// <summary>
        /// Reports an app status change as a track record built from the new status. It sends one
        /// command in a batch, and no callback observes the result.
        /// </summary>
        private void UpdateAppStateChangeToServer(GlobalEventAppStatusChangeArgs args)
        {
            MultiCommand cmd = new MultiCommand();
            TrackSubmitInfo info = GetStatuChangeSubmitInfo(args.NewStats);
            ICTrackInfoSubmitCommand followCommand = fundBiz.GetTrackInfoSubmitCommand(this, null, info.TrackType, "1.0", info.ToString());
            cmd.CommandList.Add(followCommand);

            cmd.Receiver = this;
            cmd.CallBack = null;
            BZCommandExecute.getInstance().AsynExecuteNoWait(cmd);
        }

        /// <summary>
        /// Whole seconds from 1970-01-01 to UtcNow. The int cast truncates, so 12.9 seconds becomes
        /// 12.
        /// </summary>
        public int GetUnixTimestamp()
        {
            return (int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;
        }

        /// <summary>
        /// On the first appearance only, builds the left zone, then the right zone, then opens the
        /// initial function. Doing it in this order puts the zone controllers in ControllerDict
        /// under "1", "2" and "12" before the home function is pushed.
        /// </summary>
        public override void OnViewAppear(IBaseView view)
        {
            base.OnViewAppear(view);
            if (isFirstShow)
            {
				// The flag is cleared before the setup calls, so an appearance raised while they
				// run does not repeat them.
				isFirstShow = false;
                ShowLeftZone();
                ShowRightZone();
                ShowHomeContent();
            }
        }

        /// <summary>
        /// Gives the gesture first to the controller of the visible zone: zone 1 is the top of
        /// ControllerStack, 2 is the left zone and 3 the right zone. The default sliding applies
        /// only if that controller leaves Handled false. Example: a left slide in zone 1 opens the
        /// right zone for a logged-in user, and a right slide in zone 1 opens the left zone.
        /// </summary>
        private void DealGlobalGestureEvent(GlobalEventGestureArgs e)
        {
            // When AllowGestureEvent is false, gestures are dropped before any controller sees
            // them.
            if (!GlobalData.Instance.AllowGestureEvent)
            {
                return;
            }
            if (HomeView.CurrentShowZone == 1)
            {
                // With an empty stack no controller sees the gesture, and the default slide below
                // still runs.
                if (ControllerStack.Count > 0)
                {
                    ControllerStack.Peek().OnGestureEvent(e);
                }
            }
            else if (HomeView.CurrentShowZone == 2)
            {
                this.leftZoneController.OnGestureEvent(e);
            }
            else if (HomeView.CurrentShowZone == 3)
            {
                this.rightZoneController.OnGestureEvent(e);
            }
            if (!e.Handled)
            {
                // In zone 2, a left slide toggles the left zone. A left slide in zone 3 has no
                // default action.
                if (e.GestureType == GestureOperateType.SlideToLeft)
                {
                    if (HomeView.CurrentShowZone == 1)
                    {
                        if (GlobalData.Instance.HasLogin)
                        {
                            HomeView.ToggleRightZone(true);
                        }
                    }
                    else if (HomeView.CurrentShowZone == 2)
                    {
                        HomeView.ToggleLeftZone(true);
                    }
                }
                else if (e.GestureType == GestureOperateType.SlideToRight)
                {
                    // In zone 3, a right slide toggles the right zone. A right slide in zone 2 has
                    // no default action.
                    if (HomeView.CurrentShowZone == 1)
                    {
                        HomeView.ToggleLeftZone(true);
                    }
                    else if (HomeView.CurrentShowZone == 3)
                    {
                        HomeView.ToggleRightZone(true);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the initial function without animation, through the three-argument overload that
        /// skips the login check. Code "41" is not opened directly; it becomes the login screen
        /// "32" with LoginController in open-account mode.
        /// </summary>
        private void ShowHomeContent()
        {
            if (InitFuncCode == "41")
            {
                ShowFunction("32", new LoginController.OtherParams(LoginController.WorkMode.OpenAccount), false);
            }
            else
            {
                ShowFunction(InitFuncCode, OtherParams, false);
            }
        }

        /// <summary>
        /// Builds the left zone on its own sub-view, caches it under "1" and starts it without
        /// animation. A second call would throw, because Dictionary.Add rejects the existing key.
        /// </summary>
        private void ShowLeftZone()
        {
            this.leftZoneController = new LeftZoneController();
            this.leftZoneController.SetHomeView(HomeView.LeftZoneView);
            ControllerDict.Add("1", leftZoneController);
            leftZoneController.Start(false);
        }

        /// <summary>
        /// Builds the right zone and its list controller and links them. The list takes the right
        /// zone's UiData. The list's Add forwards to the right zone, the right zone's Remove
        /// forwards to the list, and RefreshTableview redraws the list view. Both are cached, under
        /// "2" and "12".
        /// </summary>
        private void ShowRightZone()
        {
            this.rightZoneController = new RightZoneController();

            this.rightZoneController.SetHomeView(HomeView.RightZoneView);
            ControllerDict.Add("2", rightZoneController);
            rightZoneController.Start(false);

            RightZoneListviewController listController = new RightZoneListviewController();
            listController.SetHomeView(HomeView.RightZoneListview);
            ControllerDict.Add("12", listController);

            listController.UiData = rightZoneController.UiData;

            listController.Add += (obj) =>
            {
                rightZoneController.Add(obj);
            };

            rightZoneController.Remove += (obj) =>
            {
                listController.Remove(obj);
            };

            this.rightZoneController.RefreshTableview += delegate()
            {
                listController.HomeView.RefreshUI();

            }; 

            // The list is started only after all handlers are wired, so any Add raised during
            // Start already reaches the right zone.
            listController.Start();
        }

        /// <summary>
        /// Pushes a controller built elsewhere. Unlike ShowFunction, it does not cache, reset,
        /// start the controller or show the middle zone.
        /// </summary>
        private void ShowCustomController(ControllerBase controller)
        {
            log.Debug("add " + controller.GetType().Name);
            ControllerStack.Push(controller);
        }


        /// <summary>
        /// Performs the same push as ShowCustomController.
        /// </summary>
        private void ShowRecommandFundController(ControllerBase controller)
        {
            log.Debug("add " + controller.GetType().Name);
            ControllerStack.Push(controller);
        }



        /// <summary>
        /// Pops only when the given controller is the current top, compared by reference.
        /// Otherwise, including an empty stack, nothing changes, so controllers must be removed in
        /// reverse order of their pushes.
        /// </summary>
        private void RemoveCustomController(ControllerBase controller)
        {
            if (ControllerStack.Count > 0 && ControllerStack.Peek() == controller)
            {
                log.Debug("Remove " + controller.GetType().Name);
                ControllerStack.Pop();
            }
        }

        /// <summary>
        /// Event-facing entry point. If SupportFuncDict marks the code as needing login and the
        /// user is not logged in, it shows a login prompt instead. Confirming raises
        /// GLOBALEVENT_LOGINED, which opens code "32". Codes missing from SupportFuncDict, or not
        /// needing login, go straight to the animated overload.
        /// </summary>
        private void ShowFunction(string funcCode, object otherParams)
        {
            if (GlobalData.Instance.SupportFuncDict.ContainsKey(funcCode))
            {
                ClientFunction func = GlobalData.Instance.SupportFuncDict[funcCode];
                if (func.NeedLogin && !GlobalData.Instance.HasLogin)
                {
                    ShowDialog("提示信息", "请登录", "确定", "取消", obj =>
                    {
                        // The answer is compared with the confirm button label passed just above,
                        // so the two strings must stay identical.
                        if (obj == "确定")
                        {
                            GlobalNotifyEvent(this, new GlobalEventArgs(GlobalEventType.GLOBALEVENT_LOGINED));
                        } else {
                            return;
                        }
                    });
                    return;
                }
            }
            ShowFunction(funcCode, otherParams, true);
        }

        /// <summary>
        /// Resolves and shows a function. If the code is already on top, only the middle zone is
        /// shown again, with no reset. Codes "29" and "0101" leave the app through a dialog or URI
        /// and push nothing. Otherwise a controller is reused or built, pushed, reset, given
        /// otherParams and started. Unknown codes get a not-implemented dialog.
        /// </summary>
        private void ShowFunction(string funcCode, object otherParams, bool animated)
        {
            GlobalData.Instance.NeedTrack = false;
            // Compares only with the top of the stack. A matching controller deeper in the stack
            // does not take this path.
            if (ControllerStack.Count > 0 && ControllerStack.Peek().FuncCode == funcCode)
            {
                HomeView.ShowMiddleZone(true);
            }
            else if (funcCode == "29")
            {
                UserGotoTelephone();
            }
            else if (funcCode == "0101")
            {
                UserGotoCurrency();
            }
            else
            {
                ControllerBase controller = null;
                if (ControllerDict.ContainsKey(funcCode))
                {
                    controller = ControllerDict[funcCode];
                    // A null entry is removed so that the freshly built controller can be added
                    // under the same key below.
                    if (controller == null)
                    {
                        ControllerDict.Remove(funcCode);
                    }
                }
                if (controller == null)
                {
                    controller = GetFuncController(funcCode);
                    if (controller != null)
                    {
                        // Cached only when GetFuncController knows the code; unknown codes are
                        // never stored.
                        ControllerDict.Add(funcCode, controller);
                    }
                }

                if (controller != null)
                {
                    // Pushed before Start, so CurrentController returns it while it starts. A
                    // cached controller reopened from another screen can appear on the stack more
                    // than once.
                    ControllerStack.Push(controller);
                    // Reset runs before the new parameters are set, so a reused controller keeps
                    // only this call's parameters.
                    controller.Reset();
                    controller.setOtherParams(otherParams);
                    // Set right before Start for each newly shown function.
                    GlobalData.Instance.MoveDirection = 2;
                    controller.Start(animated);
                    HomeView.ShowMiddleZone(true);
                }
                else
                {
                    ShowDialog("提示信息", "该功能暂未实现!");
                }
            }
        }

        /// <summary>
        /// Pops only when the top's FuncCode equals the given code. A non-matching code or an empty
        /// stack is ignored, and the popped controller is not stopped here.
        /// </summary>
        private void RemoveCurrentFunction(string funcCode)
        {
            if (ControllerStack.Count > 0 && funcCode == ControllerStack.Peek().FuncCode)
            {
                ControllerStack.Pop();
            }
        }

        /// <summary>
        /// Returns the top of the navigation stack, or null when it is empty.
        /// </summary>
        public ControllerBase CurrentController()
        {
            if (ControllerStack.Count > 0)
            {
                return ControllerStack.Peek();
            }
            return null;
        }

        /// <summary>
        /// Asks for confirmation before opening telUrl. Each answer is compared with the button
        /// labels passed to the same dialog, so those strings must stay identical; the cancel
        /// answer calls Close. Nothing happens when no home view is set.
        /// </summary>
        private void UserGotoTelephone()
        {
            if (this.HomeView != null)
            {
                this.HomeView.ShowDialog("提示", "是否拨打示例基金客服电话:555 0100？", "呼叫", "取消", asnwer =>
                {
                    if (asnwer == "呼叫")
                    {
                        PlatformTools.OpenUri(telUrl);
                    }
                    else if (asnwer == "取消")
                    {
                        Close();
                    }
                });
            }
        }

        /// <summary>
        /// Opens appUrl when something on the device can handle it, otherwise opens appstoreUrl.
        /// </summary>
        private void UserGotoCurrency()
        {
            if (PlatformTools.CanOpenUri(appUrl))
            {
                PlatformTools.OpenUri(appUrl);
            }
            else
            {
                PlatformTools.OpenUri(appstoreUrl);
            }   
        }

        /// <summary>
        /// Returns early when the login screen "32" is already on top. Otherwise it shows gesture
        /// verification ("38") when a gesture password exists and SkipPassword is 0, and the login
        /// screen "32" in all other cases. Stack.Peek throws on an empty stack, so some function
        /// must already be pushed.
        /// </summary>
        private void ShowLogin()
        {
            if (ControllerStack.Peek().FuncCode == "32")
            {
                return;
            }
            if (GlobalData.Instance.Options.HasGesturePassword && GlobalData.Instance.Options.SkipPassword == 0)
            {
                GestureVirifictionController.OtherParams otherParams = new GestureVirifictionController.OtherParams();
                otherParams.Identity = 0;
                GestureVirifictionDataSource dataSource = new GestureVirifictionDataSource();
                otherParams.DataSource = dataSource;
                ShowFunction("38", otherParams);
            }
            else
            {
                ShowFunction("32", null);
            }
        }


        /// <summary>
        /// Besides the base binding, registers the view with ObjectService under IMainView.
        /// </summary>
        public override void SetHomeView(IMainView view)
        {
            base.SetHomeView(view);
            ObjectService.Add(typeof(IMainView), view);
        }

        /// <summary>
        /// Maps a function code to a freshly built controller bound to its sub-view of HomeView,
        /// and returns null for any unlisted code. Codes "300" and "304" build BuyFundController in
        /// Subscribe and Purchase mode. Codes "28" and "405" both build a TradeRecordController on
        /// TradeRecordView.
        /// </summary>
        ControllerBase GetFuncController(string funcCode)
        {
            switch (funcCode)
            {
                case "3":
                    return GetMyAssertController();
                case "34":
                    return GetMyAssertDetailController();
                case "4":
                    return GetFundListController();
                case "5":
                    return GetPersonalController();
                case "25":
                    return GetIncomeQueryController();
                case "332":
                    return GetAutomaticSaveController();
                case "8":
                    return GetPersonalFundListController();
                case "11":
                    return GetAllMessageController();
                case "28":
                    return GetTradeRecordController();
                case "10":
                    return GetCurrencyController();
                case "305":
                    return GetRedeemController();
                case "300":
                    return GetSubscribeController();
                case "304":
                    return GetBuyFundController();
                case "306":
                    return GetTransferController();
                case "32":
                    return GetLoginController();
                case "41":
                    return GetFundOpenAccountController();
                case "308":
                    return GetFixInvestController();
                case "16":
                    return GetTradePasswordModifyController();
                case "18":
                    return GetOpinionFeedBackView();
                case "43":
                    return GetPersonalInfoController();
                case "20":
                    return GetAboutQuarelioView();
                case "19":
                    return GetAppRecommendView();
                case "14":
                    return GetSettingController();
                case "408":
                    return GetBonusModeController();
                case "13":
                    return GetMyBankCardController();
                case "42":
                    return GetDocumentFileController();
                case "44":
                    return GetFundDetailController();
                case "46":
                    return GetComplexSelectController();
                case "47":
                    return GetRiskTestController();
                case "405":
                    return GetHisTradeRecordController();
                case "33":
                    return GetTradeRecordDetailController();
                case "38":
                    return GetGestureController();
                case "307":
                    return GetAppointmentTransactionController();
                case "321":
                    return GetCurrencyBuyController();
                case "322":
                    return GetCurrencyRedeemController();
                case "50":
                    return GetRecommandFundContrller();
                case "51":
                    return GetFundlistSelectionContrller();
                case "53":
                    return GetAccumulatedDetailController();
                case "54":
                    return GetExtremelyIncomeDetailController();
                case "55":
                    return GetCurrencyTradeRecordController();
                case "412":
                    return GetCurrencyNewRedeemController();
                default:
                    break;

            }
            return null;
        }

        /// <summary>
        /// Each factory below creates a new controller and binds it to one HomeView sub-view. Reuse
        /// comes only from ControllerDict in ShowFunction, not from these methods.
        /// </summary>
        MyAssetController GetMyAssertController()
        {
            MyAssetController controller = new MyAssetController();
            controller.SetHomeView(HomeView.MyAssetView);
            return controller;
        }

        MyAssetDetailController GetMyAssertDetailController()
        {
            MyAssetDetailController controller = new MyAssetDetailController();
            controller.SetHomeView(HomeView.MyAssetDetailView);
            return controller;
        }

        FundListController GetFundListController()
        {
            FundListController controller = new FundListController();
            controller.SetHomeView(HomeView.FundListView);
            return controller;
        }
        OptionalFundController GetPersonalFundListController()
        {
            OptionalFundController controller = new OptionalFundController();
            controller.SetHomeView(HomeView.OptionalFundView);
            return controller;
        }

        AutomaticSaveController GetAutomaticSaveController()
        {
            AutomaticSaveController controller = new AutomaticSaveController();
            controller.SetHomeView(HomeView.AutomaticSaveView);
            return controller;
        }

        PersonalController GetPersonalController()
        {
            PersonalController controller = new PersonalController();
            controller.SetHomeView(HomeView.PersonalView);
            return controller;
        }

        IncomeQueryController GetIncomeQueryController()
        {
            IncomeQueryController controller = new IncomeQueryController();
            controller.SetHomeView(HomeView.IncomeQueryView);
            return controller;
        }

        CurrencyController GetCurrencyController()
        {
            CurrencyController controller = new CurrencyController();
            controller.SetHomeView(HomeView.CurrencyView);
            return controller;
        }

        AllMessageController GetAllMessageController()
        {
            AllMessageController controller = new AllMessageController();
            controller.SetHomeView(HomeView.AllMessageView);
            return controller;
        }

        TradeRecordController GetTradeRecordController()
        {
            TradeRecordController controller = new TradeRecordController();
            controller.SetHomeView(HomeView.TradeRecordView);
            return controller;
        }
        TradeRecordDetailController GetTradeRecordDetailController()
        {
            TradeRecordDetailController controller = new TradeRecordDetailController();
            controller.SetHomeView(HomeView.TradeRecordDetailView);
            return controller;
        }
        /// <summary>
        /// Same type and view as GetTradeRecordController. Codes "28" and "405" get separate cached
        /// instances that share one view.
        /// </summary>
        TradeRecordController GetHisTradeRecordController()
        {
            TradeRecordController controller = new TradeRecordController();
            controller.SetHomeView(HomeView.TradeRecordView);
            return controller;
        }

        RedeemController GetRedeemController()
        {
            RedeemController controller = new RedeemController();
            controller.SetHomeView(HomeView.RedeemView);
            return controller;
        }

        /// <summary>
        /// Sets the Subscribe work mode and binds SubscribeView. GetBuyFundController below builds
        /// the same type in Purchase mode on BuyFundView.
        /// </summary>
        BuyFundController GetSubscribeController()
        {
            BuyFundController controller = new BuyFundController();
            controller.Mode = BuyFundController.WorkMode.Subscribe;
            controller.SetHomeView(HomeView.SubscribeView);
            return controller;
        }

        BuyFundController GetBuyFundController()
        {
            BuyFundController controller = new BuyFundController();
            controller.Mode = BuyFundController.WorkMode.Purchase;
            controller.SetHomeView(HomeView.BuyFundView);
            return controller;
        }

        TransferController GetTransferController()
        {
            TransferController controller = new TransferController();
            controller.SetHomeView(HomeView.TransferView);
            return controller;
        }
        LoginController GetLoginController()
        {
            LoginController controller = new LoginController();
            controller.SetHomeView(HomeView.LoginView);
            return controller;
        }

        FundOpenAccountController GetFundOpenAccountController()
        {
            FundOpenAccountController controller = new FundOpenAccountController();
            controller.SetHomeView(HomeView.FundOpenAccountView);
            return controller;
        }

        FixInvestController GetFixInvestController()
        {
            FixInvestController controller = new FixInvestController();
            controller.SetHomeView(HomeView.FixInvestView);
            return controller;
        }

        TradePasswordModifyController GetTradePasswordModifyController()
        {
            TradePasswordModifyController controller = new TradePasswordModifyController();
            controller.SetHomeView(HomeView.TradePasswordModifyView);
            return controller;
        }
        AppointmentTransactionController GetAppointmentTransactionController()
        {
            AppointmentTransactionController controller = new AppointmentTransactionController();
            controller.SetHomeView(HomeView.AppointmentTransactionView);
            return controller;
        }

        FundDetailController GetFundDetailController()
        {
            FundDetailController controller = new FundDetailController();
            controller.SetHomeView(HomeView.FundDetailView);
            return controller;
        }
        PersonalInfoController GetPersonalInfoController()
        {
            PersonalInfoController controller = new PersonalInfoController();
            controller.SetHomeView(HomeView.PersonalInfoView);
            return controller;
        }

        OpinionFeedBackController GetOpinionFeedBackView()
        {
            OpinionFeedBackController controller = new OpinionFeedBackController();
            controller.SetHomeView(HomeView.OpinionFeedBackView);
            return controller;
        }

        AboutQuarelioController GetAboutQuarelioView()
        {
            AboutQuarelioController controller = new AboutQuarelioController();
            controller.SetHomeView(HomeView.AboutQuarelioView);
            return controller;
        }

        AppRecommendController GetAppRecommendView()
        {
            AppRecommendController controller = new AppRecommendController();
            controller.SetHomeView(HomeView.AppRecommendView);
            return controller;
        }
        SettingController GetSettingController()
        {
            SettingController controller = new SettingController();
            controller.SetHomeView(HomeView.SettingView);
            return controller;
        }
        BonusModeController GetBonusModeController()
        {
            BonusModeController controller = new BonusModeController();
            controller.SetHomeView(HomeView.BonusModeView);
            return controller;
        }

        MyBankCardController GetMyBankCardController()
        {
            MyBankCardController controller = new MyBankCardController();
            controller.SetHomeView(HomeView.MyBankCardView);
            return controller;
        }

        DocumentFileController GetDocumentFileController()
        {
            DocumentFileController controller = new DocumentFileController();
            controller.SetHomeView(HomeView.DocumentFileView);
            return controller;
        }
        RiskTestController GetRiskTestController()
        {
            RiskTestController controller = new RiskTestController();
            controller.SetHomeView(HomeView.RiskTestView);
            return controller;
        }

        ComplexSelectController GetComplexSelectController()
        {
            ComplexSelectController controller = new ComplexSelectController();
            controller.SetHomeView(HomeView.ComplexSelectView);
            return controller;
        }

        GestureVirifictionController GetGestureController()
        {
            GestureVirifictionController controller = new GestureVirifictionController();
            controller.SetHomeView(HomeView.GestureVirifictionView);
            return controller;
        }

        CurrencyBuyController GetCurrencyBuyController()
        {
            CurrencyBuyController controller = new CurrencyBuyController();
            controller.SetHomeView(HomeView.CurrencyBuyView);
            return controller;
        }

        CurrencyRedeemController GetCurrencyRedeemController()
        {
            CurrencyRedeemController controller = new CurrencyRedeemController();
            controller.SetHomeView(HomeView.CurrencyRedeemView);
            return controller;
        }

        private RecommandFundController GetRecommandFundContrller()
        {
            RecommandFundController controller = new RecommandFundController();
            controller.SetHomeView(HomeView.RecommandFundView);
            return controller;
        }
        private FundlistSelectionController GetFundlistSelectionContrller()
        {
            FundlistSelectionController controller = new FundlistSelectionController();
            controller.SetHomeView(HomeView.FundlistSelectionView);
            return controller;
        }
        AccumulatedDetailController GetAccumulatedDetailController()
        {
            AccumulatedDetailController controller = new AccumulatedDetailController();
            controller.SetHomeView(HomeView.AccumulatedDetailView);
            return controller;
        }

        ExtremelyIncomeDetailController GetExtremelyIncomeDetailController()
        {
            ExtremelyIncomeDetailController controller = new ExtremelyIncomeDetailController();
            controller.SetHomeView(HomeView.ExtremelyIncomeDetailView);
            return controller;
        }


        CurrencyTradeRecordController GetCurrencyTradeRecordController()
        {
            CurrencyTradeRecordController controller = new CurrencyTradeRecordController();
            controller.SetHomeView(HomeView.CurrencyTradeRecordView);
            return controller;
        }

        CurrencyNewRedeemController GetCurrencyNewRedeemController()
        {
            CurrencyNewRedeemController controller = new CurrencyNewRedeemController();
            controller.SetHomeView(HomeView.CurrencyNewRedeemView);
            return controller;
        }


        /// <summary>
        /// Re-raises the event through GlobalEventCenter, which reaches HandleGlobalEvent and other
        /// subscribers. With a home view, RunInMainThread is used so handlers that touch views run
        /// on the main thread. Before SetHomeView, the event is raised on the caller's thread.
        /// </summary>
        public void NotifyGlobalEvent(object sender, GlobalEventArgs e)
        {
            if (HomeView != null)
            {
                HomeView.RunInMainThread(
                    (object sender1,GlobalEventArgs e1) => 
                    {
                        GlobalEventCenter.Instance.NotifyGlobalEvent(sender1,e1);    
                    }
                    , sender, e);
            }
            else
            {
                GlobalEventCenter.Instance.NotifyGlobalEvent(sender, e);
            }
        }   
    }
}
