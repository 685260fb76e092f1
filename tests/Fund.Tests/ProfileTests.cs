/*
 * Tests of the account-opening, bank-card, risk-test, message, profile and help screens, each
 * driving a freshly started app through AppHarness. Each test begins with StartApp, LogIn or
 * StartOpenAccount, then reaches a screen through a function code (Open), a menu row or a tap. It
 * acts on views by their id names and uses WaitFor to pump the UI queue until an expected view or
 * text appears. Results are checked on screen, in GlobalData, and in Gateway.Data, the in-process
 * gateway's JSON store. Intents that leave the app are read from AndroidHost.StartedIntents and
 * answered with AndroidHost.Return.
 */
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Newtonsoft.Json.Linq;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.entity;
using Xunit;

namespace Fund.Tests
{
    /// <summary>
    /// Opening an account, bank cards, the risk test, messages, the personal centre and info,
    /// about, recommended apps, feedback, documents, customer service and the wallet app.
    /// </summary>
    public class ProfileTests : AppHarness
    {
        [Fact]
        public void NewCustomerOpensAnAccountWithTheSmsCodeAndIsLoggedInWithIt()
        {
            // The returned token is the gateway's own record of the new account, so the test can
            // compare what the server stored with what the app's automatic login put into
            // GlobalData.
            JToken opened = OpenAccountAndLogIn();
            Assert.Equal("王芳", (string)opened["Customer"]["CustomerName"]);
            Assert.Equal("6222020200007777", (string)opened["TradeAccounts"].Single()["BankAccount"]);
            Assert.Equal((string)opened["Customer"]["CustomerNo"], GlobalData.Instance.CustomNo);
            Assert.Equal("王芳", GlobalData.Instance.LoginOutput.CustomerName);
            // A customer who has just opened an account has taken no risk test, so the login
            // output carries no risk level.
            Assert.True(string.IsNullOrEmpty(GlobalData.Instance.LoginOutput.RiskLevel));
        }

        [Fact]
        public void OpenAccountRefusesABadBankCardAndAWrongName()
        {
            StartOpenAccount();
            // Row 1 of the bank list opens a different form from row 0, the one
            // OpenAccountAndLogIn uses. The wait is needed because the next screen is posted to
            // the UI queue rather than built inside the click.
            Item("restoreBankLStview", 1);
            WaitFor(() => Find<EditText>("editName") != null);
            Type("editName", "王芳");
            Type("editClaimsNo", AppHarness.IdNo);
            Type("edit_no_sms", "13900000002");
            // This short card number must be refused with a dialog. CloseDialog presses the
            // positive button and waits until DialogMessage is null, so the second attempt starts
            // with no dialog open.
            Type("editCardNo", "62258801");
            Tap("btnNext");
            WaitFor(() => DialogMessage() != null);
            Assert.Equal("银行卡号有误，请核对后重新输入", DialogMessage());
            CloseDialog();

            Type("editCardNo", "6225880100001111");
            Tap("btnNext");
            WaitFor(() => DialogMessage() != null);
            Assert.Equal("姓名或证件号码错误", DialogMessage());
            // Neither attempt may leave an account behind on the gateway.
            Assert.Empty(Gateway.Data["OpenedAccounts"]);
        }

        [Fact]
        public void BankCardsListTheCustomersCardsAndAddOneWithTheSmsCodeAndTradePassword()
        {
            LogIn();
            Open("13");
            // The three spaces match the label exactly as the card row lays it out.
            WaitFor(() => Texts().Contains("尾号   5678"));
            Assert.Contains("工商银行", Texts());
            Assert.Contains("尾号   1234", Texts());

            Tap("title_right_button");
            Item("restoreBankLStview", 0);
            Type("add_bankcardnum", "6222020200009999");
            Type("add_phonenum", "13800000001");
            Tap("add_sms_btn");
            // A label ending in the seconds sign means the countdown began, which happens once the
            // SMS request was sent. The code is then read from the gateway's store, as a user
            // reads the text message.
            WaitFor(() => Find<Button>("add_sms_btn").Text.EndsWith("秒"));
            Type("add_sms", (string)Gateway.Data["SmsCodes"][0]["ValidCode"]);
            Tap("btnNext2");
            WaitFor(() => Texts().Contains("请输入交易密码验证身份"));
            // Identity checking while adding a card uses the open-account password screen, so
            // EnterPassword and its commit button are used here rather than EnterTradePassword.
            EnterPassword(TradePassword);
            Tap("open_account_password_commit");

            WaitFor(() => Texts().Contains("尾号   9999"));
            // The added card is expected as the last entry of TradeAccounts, with the bank number
            // of list row 0.
            JToken card = Gateway.Data["TradeAccounts"].Last();
            Assert.Equal("6222020200009999", (string)card["BankAccount"]);
            Assert.Equal("002", (string)card["BankNo"]);
        }

        [Fact]
        public void FirstBuyOfANewCustomerOpensTheRiskTestWhoseAnswersGiveItsRiskLevel()
        {
            JToken opened = OpenAccountAndLogIn();
            Open("304");
            WaitFor(() => Find<Button>("test_btn") != null);
            Tap("test_btn");
            for (int question = 0; question < 3; question++)
            {
                WaitFor(() => Texts().Contains((string)Gateway.Data["RiskExam"][question]["Title"]));
                // Row 2 is each question's third answer, stored as "C". Three questions therefore
                // give "C|C|C|" with a trailing separator, and risk level 3.
                Item("list_body", 2);
                Tap("back_btn");
            }

            WaitFor(() => Find<TextView>("name2") != null && Find<TextView>("name2").Text == "进取型");
            Assert.Equal("3", (string)opened["Customer"]["RiskLevel"]);
            Assert.Equal("C|C|C|", (string)opened["RiskEvaluations"].Single()["AnswerList"]);
            Assert.Equal("进取型", GlobalData.Instance.LoginOutput.RiskLevelDesc);
        }

        [Fact]
        public void RiskTestKeepsItsAnswersWhenTheAppIsLeftAndReturnedTo()
        {
            LogIn();
            Open("47");
            WaitFor(() => Find<Button>("test_btn") != null);
            Tap("test_btn");
            for (int question = 0; question < 3; question++)
            {
                WaitFor(() => Texts().Contains((string)Gateway.Data["RiskExam"][question]["Title"]));
                Item("list_body", 2);
                if (question == 1)
                {
                    // Home pauses and stops the top activity. Return, with no pending result to
                    // deliver, only restarts and resumes it, so the answer chosen for this
                    // question must survive that round trip.
                    AndroidHost.Home();
                    AndroidHost.Return(Result.Canceled, null);
                    // RunFor pumps the queue with nothing to wait for, giving any reload caused by
                    // the resume time to appear before back_btn is tapped.
                    AndroidHost.RunFor(1000); // a question asked again would have come back
                }
                Tap("back_btn");
            }

            WaitFor(() => Find<TextView>("name2") != null && Find<TextView>("name2").Text == "进取型");
            Assert.Equal("C|C|C|", (string)Gateway.Data["RiskEvaluations"].Last()["AnswerList"]);
        }

        [Fact]
        public void MessagesListAllThenTheBusinessMessagesChosenInThePopup()
        {
            LogIn();
            Open("11");
            // All 14 messages must be listed before the filter is used; choosing the business type
            // in the popup should leave one row.
            WaitFor(() => Find<ListView>("all_message_list") != null && Find<ListView>("all_message_list").ChildCount == 14);
            Assert.Contains("“微钱宝”取现到账快至1秒!", Texts());

            Tap("allmessagepull_btn");
            WaitFor(() => AndroidHost.Popups.Any());
            // A popup's content view belongs to no dialog or activity tree, so Find cannot reach
            // it. The row is found by its resource id on the popup itself.
            AndroidHost.Popups.Last().ContentView.FindViewById<TextView>(weldavan.quarelio.fund.android.Resource.Id.allmessageinfo_listitem_textview2).PerformClick();
            WaitFor(() => Find<ListView>("all_message_list").ChildCount == 1);
        }

        [Fact]
        public void PersonalCentreOpensFromTheLeftMenuHeaderAndShowsTheCustomer()
        {
            LogIn();
            Tap("btn_account_header");
            WaitFor(() => Find<TextView>("accountNameTextView") != null);
            Assert.Equal("李明", Find<TextView>("accountNameTextView").Text);
            Assert.Contains("银行卡管理", Texts());
        }

        [Fact]
        public void PersonalInfoSavesANewEmailWithTheTradePasswordAndTheAvatarIsPickedFromTheGallery()
        {
            LogIn();
            Tap("btn_account_header");
            Tap("accountRelativeLayout");
            WaitFor(() => Texts().Contains("liming@example.com"));
            Assert.Contains("北京市东城区示例路1号", Texts());
            Assert.Contains("040000000001", Texts());

            // Row 9 of the info list edits the email. Its dialog's field has no id, so it is found
            // as the first EditText among the dialog's views.
            Item("contentListView", 9);
            WaitFor(() => AndroidHost.Dialogs.Any());
            EditText email = (EditText)Descendants(AndroidHost.Dialogs.Last().Window.DecorView).First(v => v is EditText);
            email.Text = "li.ming@example.com";
            Answer(DialogButtonType.Positive);
            WaitFor(() => Texts().Contains("li.ming@example.com"));
            Tap("saveBtn");
            EnterTradePassword();
            // The new email reaches the gateway only after the trade password is confirmed, so the
            // wait is on the stored customer rather than the screen.
            WaitFor(() => (string)Gateway.Data["Customer"]["Email"] == "li.ming@example.com");

            Tap("accountBtn");
            WaitFor(() => Find<RelativeLayout>("headPortraitLayout") != null);
            Tap("photoBtn");
            // A pick intent names no activity class, so AndroidHost records it and posts Leave.
            // Outside is set only once that posted message runs, which is why each Return waits
            // for it.
            Assert.Equal(Intent.ActionPick, AndroidHost.StartedIntents.Last().Action);

            // the gallery's pick and the crop's picture, saved as the avatar; a second pick saves it again
            Intent pick = new Intent().SetData(Android.Net.Uri.Parse("file:///sdcard/avatar.png"));
            WaitFor(() => AndroidHost.Outside != null);
            // The first answer hands back the picked file. The app then leaves again for the crop,
            // which is answered with a 32x32 bitmap in the "data" extra.
            AndroidHost.Return(Result.Ok, pick);
            WaitFor(() => AndroidHost.Outside != null);
            AndroidHost.Return(Result.Ok, new Intent().PutExtra("data", Android.Graphics.Bitmap.CreateBitmap(32, 32, Android.Graphics.Bitmap.Config.Argb8888)));
            Tap("accountBtn");
            Tap("photoBtn");
            WaitFor(() => AndroidHost.Outside != null);
            // The test ends without an assertion after this second pick, so it fails only if a
            // step throws.
            AndroidHost.Return(Result.Ok, pick);
        }

        [Fact]
        public void AboutShowsTheCompany()
        {
            LogIn();
            Open("20");
            WaitFor(() => Texts().Any(t => t.StartsWith("专为鑫源基金投资人")));
            Assert.Contains("关于鑫源", Texts());
        }

        [Fact]
        public void RecommendedWalletAppIsDownloadedWhenNotInstalled()
        {
            LogIn();
            Open("19");
            WaitFor(() => Texts().Contains("实时行情,股价提醒,随时掌握先机"));
            Item("listview_base", 0);
            // The row's intent carries a web address and no activity class, so it is recorded in
            // StartedIntents rather than launched.
            WaitFor(() => AndroidHost.StartedIntents.Any());
            Assert.Equal("http://www.quarelio.example/app/android_currency_download.jsp", AndroidHost.StartedIntents.Last().Data.ToString());
        }

        [Fact]
        public void FeedbackOpens()
        {
            LogIn();
            Open("18");
            WaitFor(() => Texts().Contains("意见反馈"));
        }

        [Fact]
        public void TransferLimitsDocumentOpensInAWebView()
        {
            LogIn();
            Open("13");
            WaitFor(() => Texts().Contains("我的银行卡"));
            // The same id does different things on each screen: here it opens the add-card bank
            // list, and on that list it opens the transfer-limit document.
            Tap("title_right_button");
            WaitFor(() => Texts().Contains("增加银行卡") && Texts().Contains("招商银行"));
            Tap("title_right_button");
            WaitFor(() => Find<WebView>("webFileContent") != null);
            Assert.EndsWith("/app/OpenAccountTransferMoney.action", Find<WebView>("webFileContent").Url);
            Assert.Contains("划款限额一览", Texts());
        }

        [Fact]
        public void CustomerServiceRowCallsTheHotlineAndTheWalletAppIsLookedFor()
        {
            LogIn();
            Menu("客服电话");
            WaitFor(() => DialogMessage() != null);
            Assert.Equal("是否拨打示例基金客服电话:555 0100？", DialogMessage());
            // The positive answer starts a dial intent whose data is a tel address, recorded as
            // the first started intent.
            Answer(DialogButtonType.Positive);
            WaitFor(() => AndroidHost.StartedIntents.Any());
            Assert.Equal("tel://5550100", AndroidHost.StartedIntents.Last().Data.ToString());

            Open("0101");
            // The count of two counts the dial intent as well. Code 0101 looks for the wallet app
            // and, as it is not installed, starts its download address.
            WaitFor(() => AndroidHost.StartedIntents.Count == 2);
            Assert.Equal("http://www.quarelio.example/app/android_currency_download.jsp", AndroidHost.StartedIntents.Last().Data.ToString());
        }

        /// <summary>
        /// Opening an account as a new customer does it: "开户" at 工商银行, the details and the SMS code the gateway printed, the trade
        /// password twice, "完成"; the app then logs in with the new account, on to the gesture set-up. The opened account.
        /// </summary>
        private JToken OpenAccountAndLogIn()
        {
            StartOpenAccount();
            Item("restoreBankLStview", 0);
            Type("editName", "王芳");
            Type("editCardNo", "6222020200007777");
            Type("editClaimsNo", "110101199001010028");
            Type("editMobileNo", "13900000002");
            Tap("sms_btn");
            // The seconds label confirms the SMS request went out. Single then requires exactly
            // one code stored by this fresh gateway.
            WaitFor(() => Find<Button>("sms_btn").Text.EndsWith("秒"));
            Type("edit_sms", (string)Gateway.Data["SmsCodes"].Single()["ValidCode"]);
            Tap("btnNext");

            WaitFor(() => Texts().Contains("请设置交易密码，用于交易验证"));
            // The same six digits are typed on both the set and the confirm screens; differing
            // digits would not pass the confirmation.
            EnterPassword("369258");
            WaitFor(() => Texts().Contains("请再次填写以确认"));
            EnterPassword("369258");
            Tap("open_account_password_commit");
            Tap("btn_next");
            // HasLogin together with the gesture screen shows that the automatic login after
            // opening the account has finished.
            WaitFor(() => GlobalData.Instance.HasLogin && Find<TextView>("gesture_message") != null);
            // Single fails if the flow opened more than one account.
            return Gateway.Data["OpenedAccounts"].Single();
        }

        /// <summary>
        /// Start-up and "开户" on the welcome page: the banks that accounts can be opened at.
        /// </summary>
        private void StartOpenAccount()
        {
            StartApp();
            WaitFor(() => Find<Button>("register_btn") != null && Find<Button>("register_btn").Enabled);
            Tap("register_btn");
            // Waiting for a bank name ensures the list's rows exist before Item picks one.
            WaitFor(() => Find<ListView>("restoreBankLStview") != null && Texts().Contains("招商银行"));
        }

        /// <summary>
        /// The six digits typed into the open-account password screen's field (made in code, without an id).
        /// </summary>
        private void EnterPassword(string password)
        {
            WaitFor(() => Find<LinearLayout>("open_account_password_parent2") != null);
            // The password field is built in code without an id, so it is taken as the first child
            // of the named layout.
            EditText field = (EditText)Find<LinearLayout>("open_account_password_parent2").GetChildAt(0);
            // Focus is taken before the text is set, as Type does, so the field behaves as when a
            // person types.
            field.RequestFocus();
            field.Text = password;
        }

    }
}
