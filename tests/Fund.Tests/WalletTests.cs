/*
 * Drives the wallet screens of the app through the harness inherited from AppHarness and checks
 * both what the screens show and the JSON records in Gateway.Data. Most tests log in, open the
 * wallet from the left menu, tap and type into controls by their ids, wait on a condition, then
 * assert on screen texts or dialogs. Gateway.Data is shared state for both directions. Some tests
 * change it before opening the wallet so the screens load the changed values. Others read shares,
 * applications and plans afterwards to confirm a trade reached the data.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Fund.Tests
{
    /// <summary>
    /// The wallet (money-market fund 000001), opened from the left menu as a person opens it.
    /// </summary>
    public class WalletTests : AppHarness
    {
        /// <summary>
        /// A day before today (the stand-in's data is dated from the day it starts), as the screens show it.
        /// </summary>
        private static string DaysAgo(int days, string format = "yyyy-MM-dd")
        {
            // With days 0 this is today. DaysAgo(1, "yy-MM-dd") gives yesterday with a two-digit
            // year, the form the record rows are checked against.
            return DateTime.Today.AddDays(-days).ToString(format);
        }

        /// <summary>
        /// Log in, then "微钱宝" in the left menu; waits until the wallet shows its balance.
        /// </summary>
        private void OpenWallet()
        {
            LogIn();
            Menu("微钱宝");
            // The null check comes before .Text so a missing view is not dereferenced. The wait
            // ends only once the field has non-empty text, so tests never assert on a half-loaded
            // screen.
            WaitFor(() => Find<TextView>("TodayIncome") != null && !string.IsNullOrEmpty(Find<TextView>("TodayIncome").Text));
        }

        private JToken WalletShare(string account)
        {
            // Reads Gateway.Data on every call, so it sees balances changed by a trade. First
            // throws if no share of 000001 exists for the account. Shares are keyed by
            // TransactionAccount, while applications use TransactionsAccount.
            return Gateway.Data["Shares"].First(s => (string)s["FundCode"] == "000001" && (string)s["TransactionAccount"] == account);
        }

        [Fact]
        public void WalletShowsBalanceIncomeAndYield()
        {
            OpenWallet();
            // Despite its id, TodayIncome is where the balance is asserted, matching the 5000
            // share of account 0001 used in the withdraw tests.
            Assert.Equal("5,000.00", Find<TextView>("TodayIncome").Text);
            Assert.Equal("0.33", Find<TextView>("Userable_remain").Text);
            Assert.Equal("2.385%", Find<TextView>("Totalincome").Text);
        }

        [Fact]
        public void TopUpMovesMoneyFromTheChosenCardIntoTheWallet()
        {
            OpenWallet();
            Tap("InBtn");
            WaitFor(() => Find<TextView>("iconText") != null);
            // The first entry of list_view opens the card chooser, which is expected to hold
            // exactly two cards.
            Find<LinearLayout>("list_view").GetChildAt(0).PerformClick();
            WaitFor(() => Find<ListView>("listview") != null && Find<ListView>("listview").ChildCount == 2);
            ListView cards = Find<ListView>("listview");
            // Position 1 is the second card, which is why the share and the application are then
            // checked on account 0002 rather than 0001.
            cards.PerformItemClick(cards.GetChildAt(1), 1, 1);
            // Waiting for the chooser list to disappear keeps the amount from being typed while
            // the chooser is still open.
            WaitFor(() => Find<ListView>("listview") == null);
            Type("input", "100");
            Tap("btn");
            EnterTradePassword();
            WaitFor(() => DialogMessage() != null);
            Assert.Equal("存入成功，100.00元已存入微钱宝", DialogMessage());
            Assert.Equal(100.0, (double)WalletShare("0002")["AvailableShareBalance"]);
            Assert.Contains(Gateway.Data["Applications"], a => (string)a["FundCode"] == "000001" && (string)a["TransactionsAccount"] == "0002" && (double)a["ApplyAmount"] == 100.0);
        }

        /// <summary>
        /// The old withdraw screen (322) is the wallet's "取出" when the back end's base info 29/0004 is not "1";
        /// then no SMS code is asked (with "1" the wallet opens the new flow, 412, below).
        /// </summary>
        [Fact]
        public void WithdrawOldFlowMovesMoneyOutOfTheWallet()
        {
            // Single throws unless exactly one base info has type 29. It is set before OpenWallet
            // so the wallet reads "0" when it opens.
            Gateway.Data["BaseInfo"].Single(b => (string)b["BaseTypeId"] == "29")["BaseInfoName"] = "0";
            OpenWallet();
            Tap("OutBtn");
            WaitFor(() => Texts().Contains("微钱宝取出") && Texts().Contains("快速取现"));
            Find<EditText>("input").RequestFocus();
            Type("input", "200");
            Tap("btn");
            EnterTradePassword();
            // This flow is confirmed from the data rather than a dialog: 5000 minus 200 gives
            // 4800.
            WaitFor(() => (double)WalletShare("0001")["AvailableShareBalance"] == 4800.0);
            Assert.Contains(Gateway.Data["Applications"], a => (string)a["FundCode"] == "000001" && (string)a["TransactionsName"] == "快速取出");
        }

        [Fact]
        public void WithdrawNewFlowAsksTheSmsCodeThenTakesTheMoneyOut()
        {
            OpenWallet();
            Tap("OutBtn");
            // This total line marks that the new withdraw screen has loaded with the 5,000.00
            // balance.
            WaitFor(() => Texts().Contains("总额：5,000.00"));
            Find<EditText>("input").RequestFocus();
            Type("input", "300");
            Tap("btn");
            WaitFor(() => Find<EditText>("inputText") != null);
            // Single requires that exactly one SMS code has been issued by now, and its ValidCode
            // is typed back.
            Type("inputText", (string)Gateway.Data["SmsCodes"].Single()["ValidCode"]);
            Tap("btn");
            EnterTradePassword();
            WaitFor(() => DialogMessage() != null);
            Assert.Equal("取出成功，300.00元预计1分钟内到账", DialogMessage());
            // 5000 minus 300 leaves 4700 on account 0001.
            Assert.Equal(4700.0, (double)WalletShare("0001")["AvailableShareBalance"]);
        }

        [Fact]
        public void WithdrawOverTheBalanceOrWithAWrongSmsCodeIsRefused()
        {
            OpenWallet();
            Tap("OutBtn");
            WaitFor(() => Texts().Contains("总额：5,000.00"));
            Find<EditText>("input").RequestFocus();
            Type("input", "6000");
            Tap("btn");
            WaitFor(() => DialogMessage() != null);
            Assert.Equal("取出金额不能高于上限5,000.00", DialogMessage());
            // After dismissing the over-limit dialog, the same screen is reused, so the input is
            // focused again before the second amount.
            Answer(DialogButtonType.Positive);

            Find<EditText>("input").RequestFocus();
            Type("input", "300");
            Tap("btn");
            WaitFor(() => Find<EditText>("inputText") != null);
            Type("inputText", "123456");
            Tap("btn");
            EnterTradePassword();
            WaitFor(() => DialogMessage() != null);
            Assert.Equal("请重新获取短信验证码", DialogMessage());
            // With a wrong code the balance must stay at its starting 5000.
            Assert.Equal(5000.0, (double)WalletShare("0001")["AvailableShareBalance"]);
        }

        [Fact]
        public void TradeRecordsListTheWalletsRecordsAndOpenTheirDetail()
        {
            // The yyyyMMdd form of today builds the application number, the dates and the accept
            // time of the record added before the wallet opens.
            string today = DaysAgo(0, "yyyyMMdd");
            ((JArray)Gateway.Data["Applications"]).Add(JObject.Parse("{ 'ApplicationNo': '" + today + "000009', 'TransactionDate': '" + today + "000000', 'AcceptTime': '" + today + "100000', 'TransactionsAccount': '0001', 'FundCode': '000001', 'ShareType': '1', 'TransactionsType': '002', 'TransactionsName': '存入', 'ApplyAmount': 250.0, 'CanCancel': '0', 'ApplicationState': '1', 'ConfirmCode': '1', 'ConfirmInfo': '确认成功' }"));
            OpenWallet();
            Tap("MoneyTradeLayout");
            // Waits until the record list has four child views before reading rows.
            WaitFor(() => Find<ListView>("contentListView") != null && Find<ListView>("contentListView").ChildCount == 4);
            // Starting from the first "存入" text, the next four texts are type, amount as 250.00,
            // date as yy-MM-dd and status.
            Assert.Equal(new[] { "存入", "250.00", DaysAgo(0, "yy-MM-dd"), "成功" }, Texts().SkipWhile(t => t != "存入").Take(4));

            ListView records = Find<ListView>("contentListView");
            // Row 0 is clicked and expected to be the added 250.00 record, whose number is checked
            // below.
            records.PerformItemClick(records.GetChildAt(0), 0, 0);
            WaitFor(() => Texts().Contains("交易详情") && Texts().Contains("流水号"));
            // Skip(1) passes the "交易详情" header itself, then five detail texts follow.
            Assert.Equal(new[] { "工商银行(尾号1234)", "金额", "250.00", "交易类型", "存入" }, Texts().SkipWhile(t => t != "交易详情").Skip(1).Take(5));
            Assert.Contains(today + "000009", Texts());
        }

        [Fact]
        public void AccumulatedIncomeListsTheDailyIncomes()
        {
            OpenWallet();
            Tap("AccumlatedIncomeDetailBtn");
            WaitFor(() => Find<TextView>("dateText") != null);
            Assert.Equal("86.40", Find<TextView>("txt_total_money").Text);
            // Texts come in date and amount pairs, newest first: today 0.33, yesterday 0.33, two
            // days ago 0.32.
            Assert.Equal(new[] { DaysAgo(0), "0.33", DaysAgo(1), "0.33", DaysAgo(2), "0.32" }, Texts().SkipWhile(t => t != DaysAgo(0)).Take(6));
        }

        [Fact]
        public void IncomePerTenThousandListsTheFundsHistoryNewestFirst()
        {
            OpenWallet();
            Tap("OneTenThousandIncomeBtn");
            WaitFor(() => Texts().Contains("万份收益") && Find<TextView>("money") != null);
            Assert.Equal(new[] { DaysAgo(0), "0.6512元", DaysAgo(1), "0.6510元" }, Texts().SkipWhile(t => t != DaysAgo(0)).Take(4));
        }

        /// <summary>
        /// Auto-save: "新增" on the list, a day of the month, an amount, the trade password.
        /// </summary>
        private void AddAutoSave(string password)
        {
            OpenWallet();
            Tap("AutoBackLayout");
            // "每月15日" shows that the plan list has loaded before adding.
            WaitFor(() => Texts().Contains("每月15日"));
            Tap("btn_add");
            Tap("date_linear_layout");
            WaitFor(() => Find<ListView>("ListView") != null);
            ListView days = Find<ListView>("ListView");
            // Position 9 is the tenth row, and the wait below expects "每月10号" from it.
            days.PerformItemClick(days.GetChildAt(9), 9, 9);
            WaitFor(() => Texts().Contains("每月10号"));
            Type("edit_money", "800");
            // btn_add is tapped twice in this method: first on the list to open the form, then on
            // the form to submit.
            Tap("btn_add");
            EnterTradePassword(password);
        }

        [Fact]
        public void AutoSaveAddsAMonthlyPlanForTheOtherCard()
        {
            // The password is a parameter so other callers can pass a different one.
            AddAutoSave(TradePassword);
            WaitFor(() => Texts().Contains("成功增加自动攒钱计划"));
            Assert.Contains("每月10日存入800.00元", Texts());
            // Single requires exactly one plan on account 0002, the card the new plan is expected
            // on.
            JToken plan = Gateway.Data["WalletPlans"].Single(p => (string)p["TransactionsAccount"] == "0002");
            Assert.Equal("10", (string)plan["TransactionsDate"]);
            Assert.Equal(800.0, (double)plan["Amount"]);

            // 我知道了, once the plans have been asked again: the list with both plans
            WaitFor(() => !AndroidHUD.AndHUD.Shared.IsShowing);
            Tap("btn_i_know");
            WaitFor(() => Texts().Contains("招商银行[5678]") && Texts().Contains("每月10日"));
            // The "800.00元" text is checked only after AndroidHost.RunPending has been called.
            AndroidHost.RunPending();
            Assert.Contains("800.00元", Texts());
        }

        [Fact]
        public void IncomeQueryShowsItsPieChartAndNotices()
        {
            LogIn();
            // Unlike the other tests, this one opens its screen directly by "25" after logging in,
            // not through the wallet.
            Open("25");
            WaitFor(() => Find<View>("income_query_piechart") != null);
            Assert.Contains("理财助手", Texts());
        }
    }
}
