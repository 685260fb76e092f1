/*
 * Drive the asset screens, the fund list, a fund's detail, the watch-list and the recommended
 * funds through the inherited harness, and check what they show against the gateway's canned data
 * in Gateway.Data. Each test logs in or starts the app and navigates by menu entries, view ids and
 * taps. Before asserting, it waits on a condition over the visible views, since the screens fill
 * in from gateway answers. Some tests edit Gateway.Data before a screen queries it; others check
 * that a tap wrote back to Gateway.Data or to GlobalData.Instance. Two private helpers find the
 * fund list's market buttons and views inside the newest popup.
 */
using System;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using weldavan.quarelio.fund.core.entity;
using Xunit;

namespace Fund.Tests
{
    /// <summary>
    /// My assets, the holdings and income, the fund list and its columns, a fund's detail, the watch-list
    /// and the recommended funds, driven as the launcher drives them.
    /// </summary>
    public class AssetTests : AppHarness
    {
        [Fact]
        public void MyAssetsShowsTheFundsAndTheWalletAndItsNoticeOpensTheFund()
        {
            LogIn();
            Menu("资产总览");
            // The total is the sum of the two lines asserted next: 16,022.00 in funds plus
            // 5,000.00 in the wallet gives 21,022.00.
            WaitFor(() => Find<TextView>("total_fund") != null && Find<TextView>("total_fund").Text == "21,022.00");
            Assert.Equal("16,022.00", Find<TextView>("fund").Text);
            Assert.Equal("5,000.00", Find<TextView>("currency").Text);

            // The notices are shown once the chart's animation has ended; the second's ("fundcode&000003&0") button opens the fund.
            WaitFor(() => Find<LinearLayout>("bottom_view").ChildCount == 2);
            ((ViewGroup)Find<LinearLayout>("bottom_view").GetChildAt(1)).GetChildAt(2).PerformClick();
            // Waiting on fund_num as well as the name makes sure the detail's fields are filled
            // before the code is read.
            WaitFor(() => Texts().Contains("鑫盛成长混合") && Find<TextView>("fund_num") != null);
            Assert.Equal("000003", Find<TextView>("fund_num").Text);
        }

        [Fact]
        public void AssetDetailListsTheSharesAsTheyStandAndTheIncomePerFund()
        {
            LogIn();
            // Lowering the gateway's 000003 balance to 4,000 before the screen loads makes the
            // figures traceable: 4,000 x 1.8340 = 7,336.00, beside 10,000 x 1.0520 = 10,520.00 for
            // 000002.
            Gateway.Data["Shares"].First(s => (string)s["FundCode"] == "000003")["CurrentShareBalance"] = 4000d;
            Menu("资产总览");
            Tap("my_asset_middle_btn");
            WaitFor(() => Texts().Contains("鑫盛成长混合(前)"));
            Assert.Contains("7,336.00", Texts());
            Assert.Contains("10,520.00", Texts());
            Assert.Contains("基金 (2)", Texts());

            // The asset curve: its period picked by a tap on the bar under it, 一年 (the last of 一月, 三个月, 半年, 一年).
            Tap("tvtitle");
            // textView2 in the title popup switches the page to the asset curve; PopupView reads
            // it from the newest popup.
            PopupView<TextView>("textView2").PerformClick();
            Func<int> points = () => Find<weldavan.quarelio.fund.android.ui.LineChart>("lineChart1").listItem.Count;
            // The curve opens with nine points. After the tap on the year, the wait ends only once
            // the chart holds as many points as the gateway's AssetHistory has entries.
            WaitFor(() => Texts().Contains("资产曲线") && points() == 9);
            TapAt("process", 1050, 150);
            WaitFor(() => points() == Gateway.Data["AssetHistory"].Count());

            Tap("tvtitle");
            // textView3 switches the same title to the income detail, which the title check below
            // confirms.
            PopupView<TextView>("textView3").PerformClick();
            WaitFor(() => Texts().Contains("基金账户合计"));
            Assert.Equal("收益明细", Find<TextView>("tvtitle").Text);
            Assert.Contains("30.00", Texts());
            Assert.Contains("212.70", Texts());

            // A period: its start picked (the picker offers a month ago), then back to the income of that period.
            Tap("dateLayout");
            Item("contentListView", 0);
            PopupView<Button>("btn_done").PerformClick();
            Tap("title_left_button");
            // The expected text is the start the picker offered, a month and a day before now,
            // then "~" and today, both as yyyy-MM-dd.
            string period = DateTime.Now.AddMonths(-1).AddDays(-1).ToString("yyyy-MM-dd") + "~" + DateTime.Now.ToString("yyyy-MM-dd");
            WaitFor(() => Find<TextView>("select_date") != null && Find<TextView>("select_date").Text == period);

            // From yesterday (the period from the day before): no trade since, each fund's income its shares' change in
            // value, 000002 10,000 x (1.0520 - 1.0510) and 000003 4,000 x (1.8340 - 1.8450).
            Tap("dateLayout");
            Item("contentListView", 0);
            // The picker's DateTime is set directly instead of scrolled, to yesterday, so the
            // period covers one day.
            PopupView<DatePicker>("picker").DateTime = DateTime.Today.AddDays(-1);
            PopupView<Button>("btn_done").PerformClick();
            Tap("title_left_button");
            // -44.00 is 4,000 x (1.8340 - 1.8450) for 000003 and 10.00 is 10,000 x (1.0520 -
            // 1.0510) for 000002; their sum, -34.00, is the account total.
            WaitFor(() => Texts().Contains("-44.00"));
            Assert.Contains("10.00", Texts());
            Assert.Contains("-34.00", Texts());
        }

        [Fact]
        public void FundListShowsAMarketsFundsAndItsStarFollowsOne()
        {
            LogIn();
            Menu("全部基金");
            WaitFor(() => Find<TextView>("fund_code") != null);
            TypeButton("股票").PerformClick();
            WaitFor(() => Texts().Contains("鑫盛价值股票"));
            // With only the share market shown, the first row's fund_code is 000004.
            Assert.Equal("000004", Find<TextView>("fund_code").Text);

            // This is the star of the row just checked, so it follows 000004.
            Find<ImageView>("fund_isfocus").PerformClick();
            // The wait needs both sides: the gateway must have recorded a 912 entry for 000004 in
            // SpecialFunds, and the app's FollowFundSet must hold the code.
            WaitFor(() => Gateway.Data["SpecialFunds"].Any(s => (string)s["TransactionsCode"] == "912" && (string)s["FundCode"] == "000004")
                && GlobalData.Instance.FollowFundSet.Contains("000004"));
        }

        [Fact]
        public void FundListSelectionHidesAMarketAndKeepsItInTheOptions()
        {
            LogIn();
            Menu("全部基金");
            WaitFor(() => TypeButton("股票") != null);
            // the market shown when it is hidden
            TypeButton("股票").PerformClick();
            WaitFor(() => Texts().Contains("鑫盛价值股票"));
            Tap("selection_btn");
            // The wait requires four rows in the selection list. The fourth, index 3, is the share
            // market, as the assertions below show by its button and its Visible flag.
            WaitFor(() => Texts().Contains("基金类型筛选") && Find<ListView>("draglistview").ChildCount == 4);
            ListView list = Find<ListView>("draglistview");
            // PerformItemClick takes the row view, its position and its id, all 3 here; the click
            // turns that market off.
            list.PerformItemClick(list.GetChildAt(3), 3, 3);
            Tap("title_left_button");
            // Waiting for a fund row and the 混合 button shows the list has been rebuilt before the
            // 股票 button's absence is checked, so an unbuilt list cannot pass the null check.
            WaitFor(() => Find<TextView>("fund_code") != null && TypeButton("混合") != null);
            Assert.Null(TypeButton("股票"));
            Assert.DoesNotContain("鑫盛价值股票", Texts());
            // The hidden market stays in FundSelectionList with Visible false instead of being
            // removed; First would throw if it were gone.
            Assert.False(GlobalData.Instance.Options.FundSelectionList.First(s => s.FundTypeName == "股票").Visible);
        }

        [Fact]
        public void FundDetailShowsTheNavTheProfileTheManagerAndTheHoldings()
        {
            LogIn();
            Menu("全部基金");
            WaitFor(() => TypeButton("混合") != null);
            TypeButton("混合").PerformClick();
            WaitFor(() => Texts().Contains("鑫盛成长混合"));
            // option2 on the mixed fund's row opens its detail, whose unit value must read 1.8340.
            Find<Button>("option2").PerformClick();
            WaitFor(() => Find<TextView>("fund_niminglei") != null && Find<TextView>("fund_niminglei").Text == "1.8340");

            // 期间回报 of the period picked on the bar: 一年 (the third of 一月, 三个月, 一年, 成立以来).
            TapAt("progress_chart", 710, 150);
            // After the tap, fund_num shows the period's return, 8.76% for the year.
            WaitFor(() => Find<TextView>("fund_num") != null && Find<TextView>("fund_num").Text == "8.76%");

            // button2 to button4 switch the detail's tabs: the profile with the full name and
            // custodian, the manager as HTML in webView1, and the holdings.
            Tap("button2");
            WaitFor(() => Texts().Contains("鑫盛成长混合型证券投资基金"));
            Assert.Contains("中国工商银行股份有限公司", Texts());

            Tap("button3");
            // Html may be null before the page has loaded, hence the empty-string fallback before
            // Contains.
            WaitFor(() => Find<Android.Webkit.WebView>("webView1") != null && (Find<Android.Webkit.WebView>("webView1").Html ?? string.Empty).Contains("王强"));

            Tap("button4");
            WaitFor(() => Texts().Contains("资产分布"));
            Assert.Contains("行业分布", Texts());
            // The holdings total is shown in units of 亿, followed by (总额).
            Assert.Contains("12.5亿(总额)", Texts());
        }

        [Fact]
        public void WatchListShowsTheFollowedFundsTheHoldingsAndUnfollows()
        {
            LogIn();
            // the followed funds come with the data loaded after login, as a person waits for the home screen
            WaitFor(() => GlobalData.Instance.FollowFundSet.Contains("000002"));
            Menu("自选基金");
            WaitFor(() => Texts().Contains("鑫盛稳健债券"));
            // act_sf_fund_value shows 000002's value, 1.0520, the same figure used in the income
            // test.
            Assert.Equal("1.0520", Find<TextView>("act_sf_fund_value").Text);

            // The segment's right end: the funds held, by fund.
            View segment = Find<View>("segment");
            // A down and an up at the segment's right edge, x = Width, pick its right end; the
            // up's event time, 50, comes after the down's.
            segment.DispatchTouchEvent(MotionEvent.Obtain(0, 0, MotionEventActions.Down, segment.Width, 0, MetaKeyStates.None));
            segment.DispatchTouchEvent(MotionEvent.Obtain(0, 50, MotionEventActions.Up, segment.Width, 0, MetaKeyStates.None));
            WaitFor(() => Texts().Contains("鑫盛成长混合"));
            Assert.Contains("鑫盛货币A", Texts());

            // The same pair at x = 0 goes back to the followed funds. The wait ends once the
            // held-only fund has gone and a star is shown.
            segment.DispatchTouchEvent(MotionEvent.Obtain(0, 0, MotionEventActions.Down, 0, 0, MetaKeyStates.None));
            segment.DispatchTouchEvent(MotionEvent.Obtain(0, 50, MotionEventActions.Up, 0, 0, MetaKeyStates.None));
            WaitFor(() => !Texts().Contains("鑫盛成长混合") && Find<ImageView>("img_isfocus") != null);
            // The wait needs no 912 entry left in SpecialFunds, so it holds only while 000002 is
            // the sole followed fund in the data.
            Find<ImageView>("img_isfocus").PerformClick();
            WaitFor(() => !Gateway.Data["SpecialFunds"].Any(s => (string)s["TransactionsCode"] == "912"));
        }

        [Fact]
        public void AVisitorsFundListOpensTheRecommendedFundsOfTheNews()
        {
            // No LogIn here: the visitor button becomes enabled once start-up has finished.
            StartApp();
            WaitFor(() => Find<Button>("visit_btn") != null && Find<Button>("visit_btn").Enabled);
            Tap("visit_btn");
            // Two rows are shown for the recommended funds, checked by their names below.
            WaitFor(() => Find<ListView>("listView_recommand_fund") != null && Find<ListView>("listView_recommand_fund").ChildCount == 2);
            Assert.Contains("鑫盛稳健债券", Texts());
            Assert.Contains("鑫盛价值股票", Texts());
            Assert.Contains("全部基金", Texts());

            // Logged in from the left menu, the home's notice "fundlist&000002,000004&1" opens them, and the customer's
            // 全部基金 shows the markets.
            Tap("btn_user_top_login");
            Type("editText_account", IdNo);
            Type("editText_password", LoginPassword);
            Tap("button_login");
            Tap("delet_history");
            WaitFor(() => Find<LinearLayout>("bottom_view") != null && Find<LinearLayout>("bottom_view").ChildCount == 2);
            ((ViewGroup)Find<LinearLayout>("bottom_view").GetChildAt(0)).GetChildAt(2).PerformClick();
            WaitFor(() => Find<ListView>("listView_recommand_fund") != null && Find<ListView>("listView_recommand_fund").ChildCount == 2);
            Assert.Contains("鑫盛价值股票", Texts());
            Menu("全部基金");
            WaitFor(() => TypeButton("股票") != null);
        }

        [Fact]
        public void ARecommendedFundsRowOpensItsOwnFundWhenTheNewsNamesAFundNotOnSale()
        {
            // The summary names three codes, but the list shows two rows, so 000009 is not listed.
            // Row 1 must open 000004, its own fund, and not 000002, the code at index 1 of the
            // summary.
            Gateway.Data["News"][1]["NewsSummary"] = "fundlist&000009,000002,000004&1";
            StartApp();
            WaitFor(() => Find<Button>("visit_btn") != null && Find<Button>("visit_btn").Enabled);
            Tap("visit_btn");
            WaitFor(() => Find<ListView>("listView_recommand_fund") != null && Find<ListView>("listView_recommand_fund").ChildCount == 2);
            Item("listView_recommand_fund", 1);
            WaitFor(() => Find<TextView>("fund_num") != null);
            Assert.Equal("000004", Find<TextView>("fund_num").Text);
        }

        /// <summary>
        /// The fund list's market button with that name, or null.
        /// </summary>
        private Button TypeButton(string name)
        {
            LinearLayout menu = Find<LinearLayout>("llTypeMenu");
            // Returns null when llTypeMenu is not on screen or no Button child has exactly that
            // text; only direct children are searched.
            return menu == null ? null : Enumerable.Range(0, menu.ChildCount).Select(i => menu.GetChildAt(i)).OfType<Button>().FirstOrDefault(b => b.Text == name);
        }

        private T PopupView<T>(string idName) where T : View
        {
            // Waits for at least one popup, then resolves the id name through the current
            // activity's resources. Only the newest popup's content view is searched, so after
            // nested popups it finds views of the top one; FindViewById gives null when the id is
            // not there.
            WaitFor(() => AndroidHost.Popups.Count > 0);
            int id = AndroidHost.CurrentActivity.Resources.GetIdentifier(idName, "id", AndroidHost.CurrentActivity.PackageName);
            return AndroidHost.Popups.Last().ContentView.FindViewById<T>(id);
        }
    }
}
