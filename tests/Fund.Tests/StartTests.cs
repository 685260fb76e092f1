/*
 * Check start-up and the main shell: the welcome pages and the run counter, the retry when the
 * gateway is down, the home screen after LogIn, the left menu's fund list, and the right menu's
 * tiles and saved shortcuts. StartApp can be called twice in one test, and the options saved by
 * the first start carry over to the second.
 */
using System.Linq;
using Android.App;
using Android.Content;
using Android.Widget;
using weldavan.quarelio.fund.android.ui;
using weldavan.quarelio.fund.core.entity;
using Xunit;

namespace Fund.Tests
{
    /// <summary>
    /// Start-up, the main shell, the left menu and the right menu, driven as the launcher drives them.
    /// </summary>
    public class StartTests : AppHarness
    {
        [Fact]
        public void FirstRunShowsTheWelcomePagesThenLoginAndTheSecondRunGoesStraightToLogin()
        {
            StartApp();
            WaitFor(() => Find<Button>("login_btn") != null && Find<Button>("login_btn").Enabled);
            Assert.Contains("随便看看", Texts());
            // RunTimes counts starts: 1 on the first run and 2 after the second StartApp below,
            // which goes to login without the welcome pages.
            Assert.Equal(1, GlobalData.Instance.Options.RunTimes);

            Tap("login_btn");
            WaitFor(() => Find<EditText>("editText_account") != null);
            Assert.IsType<MainActivity>(AndroidHost.CurrentActivity);
            // Start-up leaves a track entry with content in the gateway.
            Assert.Contains(Gateway.Data["Tracks"], t => t["TrackContent"] != null);

            StartApp();
            WaitFor(() => Find<EditText>("editText_account") != null);
            Assert.Equal(2, GlobalData.Instance.Options.RunTimes);
        }

        [Fact]
        public void GatewayDownAtStartUpAsksToRetryAndStartsOnceItAnswers()
        {
            // With the gateway stopped, start-up shows the network dialog. After Start on the same
            // Port, the positive button retries and the start completes.
            Gateway.Stop();
            StartApp();
            WaitFor(() => DialogMessage() != null);
            Assert.Equal("网络无法连接，请检查网络连接后重试!", DialogMessage());

            Gateway.Start(Port);
            Answer(DialogButtonType.Positive);
            WaitFor(() => Find<Button>("login_btn") != null && Find<Button>("login_btn").Enabled);
        }

        [Fact]
        public void AfterLoginTheShellShowsTheHomeScreenAndTheCustomersData()
        {
            LogIn();
            Assert.NotNull(Find<FrameLayout>("zoon_left"));
            Assert.NotNull(Find<FrameLayout>("zoon_right"));
            WaitFor(() => Texts().Contains("李明"));
            // No dialog is left open once the home screen has loaded.
            Assert.Empty(AndroidHost.Dialogs);
        }

        [Fact]
        public void LeftMenuRowOpensTheFundListWithTheGatewaysFunds()
        {
            LogIn();
            Menu("全部基金");
            WaitFor(() => Find<TextView>("fund_code") != null);
            Assert.Contains("鑫盛货币A", Texts());
            Assert.Contains("全部基金", Texts());
        }

        [Fact]
        public void RightMenuTileIsHeldForEditingAfterThePlusTileWasHeld()
        {
            LogIn();
            WaitFor(() => Texts().Contains("银行卡管理"));
            AbsoluteLayout content = Find<AbsoluteLayout>("mainactivity_rightzone_contentview");
            var tiles = Enumerable.Range(0, content.ChildCount).Select(content.GetChildAt).OfType<AbsoluteLayout>().ToList();
            // Long-pressing the last tile, the plus, before the first puts the menu into editing,
            // shown by 重置图标.
            tiles.Last().GetChildAt(0).PerformLongClick();
            tiles.First().GetChildAt(0).PerformLongClick();
            Assert.Contains("重置图标", Texts());
        }

        [Fact]
        public void RightMenuShortcutListIsSavedToTheOptions()
        {
            LogIn();
            WaitFor(() => Texts().Contains("银行卡管理"));
            // The list is copied before the restart, so the comparison is with the saved values
            // and not with the same list object.
            string[] saved = GlobalData.Instance.Options.CustomRightFuncList.ToArray();
            Assert.NotEmpty(saved);

            StartApp();
            WaitFor(() => Find<EditText>("editText_account") != null);
            Assert.Equal(saved, GlobalData.Instance.Options.CustomRightFuncList);
        }
    }
}
