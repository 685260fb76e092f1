using System;
using Android.App;
using Android.Widget;
using weldavan.quarelio.fund.android.ui;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.entity;
using Xunit;

namespace Fund.Tests
{
    /// <summary>
    /// The rules the screens' missing pieces carry: event aliases reaching the handlers that check them, and a view
    /// interface's fragment created by its IMainView property.
    /// </summary>
    public class ScreensRulesTests : AppHarness
    {
        [Fact]
        public void LoginSuccessReachesItsHandlerAndShowFunctionOpensTheRecommendedFunds()
        {
            StartApp();
            bool loginSuccess = false;
            GlobalEventCenter.Instance.GlobalEvent += (sender, e) => loginSuccess |= e.EventType == GlobalEventType.GLOBALEVENT_LOGIN_SUCCESS;
            WaitFor(() => Find<Button>("login_btn") != null && Find<Button>("login_btn").Enabled);
            Tap("login_btn");
            Type("editText_account", IdNo);
            Type("editText_password", LoginPassword);
            Tap("button_login");
            WaitFor(() => loginSuccess && GlobalData.Instance.HasLogin && Find<TextView>("gesture_message") != null);

            RecommandFundController.OtherParams funds = new RecommandFundController.OtherParams();
            funds.FundCode = "000002,000003";
            MainController.Instance.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(FundGlobalEventType.BEvent_ShowFunction, "50", funds));
            WaitFor(() => Find<ListView>("listView_recommand_fund") != null && Find<ListView>("listView_recommand_fund").ChildCount == 2);
            Assert.Contains("鑫盛稳健债券", Texts());
            Assert.IsType<RecommandFundFragment>(((IMainView)AndroidHost.CurrentActivity).RecommandFundView);
        }
    }

    /// <summary>
    /// The aliases' values: each the value its sender sends and its handler checks.
    /// </summary>
    public class ScreensAliasTests
    {
        [Fact]
        public void AliasesTakeTheValuesTheirHandlersCheck()
        {
            // WelcomeController and LoginController send literals; WelcomeActivity and MainController check aliases.
            Assert.Equal(268435457, GlobalEventType.LoginSuccess);
            Assert.Equal(268435466, GlobalEventType.GLOBALEVENT_LOGIN_SUCCESS);
            int showFunction = GlobalEventType.GLOBALEVENT_SHOWFUNCTION;
            Assert.Equal(268435460, showFunction);
            Assert.Equal(FundGlobalEventType.BEvent_ShowFunction, showFunction);
            Assert.Equal(GlobalEventFunctionArgs.E_EventType.OpenFunction, showFunction);
            Assert.Equal(GlobalEventFunctionArgs.GlobalFucntionEnum.NEW_TOPVIEW, showFunction);
            Assert.Equal(GlobalEventId.SWITCH_FUNCTION, showFunction);
            Assert.Equal(GlobalEventsType.RequestSwitchView, showFunction);
            Assert.Equal(ViewType.VIEWTYPE_BUYFUND, showFunction);
            Assert.Equal(GlobalEventType.GLOBALEVENT_REMOVECURRENTFUNCTION, GlobalNotifyType.GOFUNCTION);
            // A sub-screen's "finished" is every receiver's "accepted".
            Assert.Equal(ControllerNotifyType.CloseForAccept, E_ControllerNotifyType.Finish);
            Assert.Equal(FundControllerNotifyType.Notify_WorkCompleted, E_ControllerNotifyType.Finish);
            Assert.Equal((int)ControllerNotify.OK, E_ControllerNotifyType.Finish);
        }
    }
}
