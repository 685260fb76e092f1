/*
 * Each test starts the app through AppHarness, either StartApp for a fresh process or LogIn to
 * reach the gesture set-up. It then drives screens by view id with Tap, Type, Item and Draw, and
 * waits on the UI with WaitFor before asserting. The assertions check both what is shown (texts,
 * dialog messages) and state shared with the app: GlobalData.Instance, plus the in-process
 * gateway's customer record in Gateway.Data and its Gateway.Sessions. One test edits Gateway.Data
 * before StartApp so the gateway serves a customer in another state. OpenSettings, ChangePassword
 * and Draw bundle the steps several tests repeat.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json.Linq;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.mono.biz.gateway.client;
using Xunit;

namespace Fund.Tests
{
    /// <summary>
    /// Log in, the gesture password (set, check, modify), changing the trade or query password,
    /// and the settings (gesture off, log out).
    /// </summary>
    public class AccountTests : AppHarness
    {
        [Fact]
        public void WrongLoginPasswordShowsTheRefusalAndTheRightOneLogsInToTheGestureSetUp()
        {
            StartApp();
            // Tap waits only for the view to exist and the HUD to be gone, so the button's enabled
            // state is waited for here.
            WaitFor(() => Find<Button>("login_btn") != null && Find<Button>("login_btn").Enabled);
            Tap("login_btn");
            Type("editText_account", IdNo);
            // 654321 is not LoginPassword (123456), so the login is refused.
            Type("editText_password", "654321");
            Tap("button_login");
            WaitFor(() => DialogMessage() != null);
            Assert.Equal("登录账号或密码错误", DialogMessage());
            Assert.False(GlobalData.Instance.HasLogin);
            // After the dialog is answered, the login fields can still be found, so the right
            // password is typed without tapping login_btn again.
            Answer(DialogButtonType.Positive);

            Type("editText_password", LoginPassword);
            Tap("button_login");
            WaitFor(() => Find<TextView>("gesture_message") != null);
            Assert.Equal("绘制解锁图案", Find<TextView>("gesture_message").Text);
            // The customer number from the login must be kept in GlobalData and must also be the
            // value of an open gateway session.
            Assert.Equal("100000001", GlobalData.Instance.CustomNo);
            Assert.Contains("100000001", Gateway.Sessions.Values);
            Assert.Equal(IdNo, GlobalData.Instance.Options.LoginAccount);
        }

        [Fact]
        public void LoginWithTheInitialPasswordForcesTheQueryPasswordChange()
        {
            // customer is the JToken the gateway itself reads and writes, so editing it before
            // StartApp changes what the gateway answers, and it can be read back after the change.
            JToken customer = Gateway.Data["Customer"];
            customer["LoginType"] = "2";
            // The chained assignment gives the login and query passwords the same value, which is
            // also the password typed below.
            customer["LoginPassword"] = customer["QueryPassword"] = "010014";
            StartApp();
            WaitFor(() => Find<Button>("login_btn") != null && Find<Button>("login_btn").Enabled);
            Tap("login_btn");
            Type("editText_account", IdNo);
            Type("editText_password", "010014");
            Tap("button_login");
            WaitFor(() => Find<EditText>("id_no") != null);
            Assert.Contains("查询密码修改", Texts());

            // The forced change screen asks for an id number as well as the old and new passwords.
            Type("id_no", "040000000001");
            ChangePassword("010014", "123789");
            WaitFor(() => DialogMessage() == "修改成功");
            // The new password is expected in the customer's LoginPassword field.
            Assert.Equal("123789", (string)customer["LoginPassword"]);
            Answer(DialogButtonType.Positive);
            WaitFor(() => Find<TextView>("gesture_message") != null);
        }

        [Fact]
        public void GestureSetAtLoginIsCheckedAtTheNextStart()
        {
            LogIn();
            // Points 1, 2, 3 and 6 make the gesture "1236", and the hash asserted below is MD5
            // applied twice to that digit string.
            Draw("line", "points_parent", 1, 2, 3, 6);
            WaitFor(() => Find<TextView>("gesture_message").Text == "再次绘制解锁图案");
            // A second drawing that differs (1, 2, 3, 9) is refused; the third drawing matches the
            // first and completes the set-up.
            Draw("line", "points_parent", 1, 2, 3, 9);
            Assert.Equal("与上一次绘制不一致，请重新绘制", Find<TextView>("gesture_message").Text);
            Draw("line", "points_parent", 1, 2, 3, 6);
            // The line view disappearing shows that the set-up screen has closed.
            WaitFor(() => GlobalData.Instance.Options.HasGesturePassword && Find<View>("line") == null);
            Assert.Equal(FundBiz.GetMD5(FundBiz.GetMD5("1236")), (string)Gateway.Data["Customer"]["GesturePassword"]);

            // StartApp renews the app's singletons but keeps the data folder, so the saved gesture
            // sends the start-up to the gesture check.
            StartApp();
            WaitFor(() => Find<TextView>("check_message") != null);
            Assert.Equal("李明", Find<TextView>("check_message").Text);
            // A wrong pattern (1478) leaves HasLogin false, and the message counts the tries that
            // remain.
            Draw("line", "points_parent", 1, 4, 7, 8);
            WaitFor(() => Find<TextView>("check_message").Text == "密码错误,还可以输入4次");
            Assert.False(GlobalData.Instance.HasLogin);
            Draw("line", "points_parent", 1, 2, 3, 6);
            WaitFor(() => GlobalData.Instance.HasLogin && Find<View>("line") == null);
        }

        [Fact]
        public void GestureModifiedFromTheSettingsIsSavedWithTheTradePassword()
        {
            LogIn();
            OpenSettings();
            // Row 3 of the settings list opens the gesture modification.
            Item("listview_base", 3);
            WaitFor(() => Find<TextView>("resetText") != null);
            // On this screen the drawing view is gesture_line and its points sit in
            // layout_dragpanel, not line and points_parent; 1, 5, 9, 8 gives "1598".
            Draw("gesture_line", "layout_dragpanel", 1, 5, 9, 8);
            WaitFor(() => Find<TextView>("resetText").Text == "再次绘制解锁图案");
            Draw("gesture_line", "layout_dragpanel", 1, 5, 9, 8);
            // The gesture reaches the gateway only after the trade password pad is confirmed.
            EnterTradePassword();
            WaitFor(() => GlobalData.Instance.Options.HasGesturePassword && Find<View>("gesture_line") == null);
            Assert.Equal(FundBiz.GetMD5(FundBiz.GetMD5("1598")), (string)Gateway.Data["Customer"]["GesturePassword"]);
            WaitFor(() => Texts().Contains("手势密码修改"));
        }

        [Fact]
        public void TradePasswordChangeFromTheSettingsRefusesAWrongOldPassword()
        {
            LogIn();
            OpenSettings();
            // Row 0 opens the trade password change.
            Item("listview_base", 0);
            WaitFor(() => Texts().Contains("交易密码修改") && Find<EditText>("OldPassWord") != null);
            // 111111 is not TradePassword (147258), so the gateway refuses it; the same fields are
            // then retyped with the right old password.
            ChangePassword("111111", "258369");
            WaitFor(() => DialogMessage() == "原交易密码错误");
            Answer(DialogButtonType.Positive);
            ChangePassword("147258", "258369");
            WaitFor(() => DialogMessage() == "修改成功");
            Assert.Equal("258369", (string)Gateway.Data["Customer"]["TradePassword"]);
        }

        [Fact]
        public void SettingsTurnTheGestureOffWithTheTradePasswordAndLogOut()
        {
            LogIn();
            OpenSettings();
            Assert.Contains("手势密码修改", Texts());
            // Turning the gesture off asks for the trade password before it takes effect.
            Tap("toggle_button");
            EnterTradePassword();
            // SkipPassword == 1 marks the gesture as off in the options, and the gesture
            // modification row then leaves the settings.
            WaitFor(() => GlobalData.Instance.Options.SkipPassword == 1 && !Texts().Contains("手势密码修改"));

            Tap("quitlogin_button");
            WaitFor(() => DialogMessage() == "是否确定退出");
            Answer(DialogButtonType.Positive);
            // Logging out must also end the gateway session, so the customer number leaves
            // Gateway.Sessions.
            WaitFor(() => Find<EditText>("editText_password") != null && !Gateway.Sessions.Values.Contains("100000001"));
            Assert.False(GlobalData.Instance.HasLogin);
            // Leaving the login screen must not bring back the settings' log-out button, because
            // the user is now logged out.
            Tap("title_left_button");
            WaitFor(() => Find<EditText>("editText_password") == null);
            Assert.Null(Find<Button>("quitlogin_button"));
        }

        /// <summary>
        /// Sends the event the menus send, with function code "14", then waits for both the log-out
        /// button and a settings row, so later steps find the list filled.
        /// </summary>
        private void OpenSettings()
        {
            MainController.Instance.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventType.SWITCH_FUNCTION_CONTROLLER, "14"));
            WaitFor(() => Find<Button>("quitlogin_button") != null && Texts().Contains("查询密码修改"));
        }

        /// <summary>
        /// The new password is typed twice as its confirmation; nothing waits after next_btn, so
        /// callers wait for the dialog that answers.
        /// </summary>
        private void ChangePassword(string oldPassword, string newPassword)
        {
            Type("OldPassWord", oldPassword);
            Type("NewPassWord", newPassword);
            Type("RepeatNewPassWord", newPassword);
            Tap("next_btn");
        }

        /// <summary>
        /// A finger drawn over the gesture points (numbered 1-9 as the screen lays them out) of a gesture line.
        /// </summary>
        private void Draw(string lineId, string pointsId, params int[] points)
        {
            View line = Find<View>(lineId);
            ViewGroup parent = Find<ViewGroup>(pointsId);
            // The first point is touched with Down and each later one with Move; a final Up at 0,0
            // ends the stroke without touching a point.
            MotionEventActions action = MotionEventActions.Down;
            foreach (int point in points)
            {
                // Point N is child N-1 of the points' parent, and its AbsoluteLayout position and
                // size give its centre: a point at X=100, Y=200 sized 60x60 is touched at 130,230.
                AbsoluteLayout.LayoutParams at = (AbsoluteLayout.LayoutParams)parent.GetChildAt(point - 1).LayoutParameters;
                line.DispatchTouchEvent(MotionEvent.Obtain(0, 0, action, at.X + at.Width / 2, at.Y + at.Height / 2, MetaKeyStates.None));
                action = MotionEventActions.Move;
            }
            line.DispatchTouchEvent(MotionEvent.Obtain(0, 0, MotionEventActions.Up, 0, 0, MetaKeyStates.None));
        }

    }
}
