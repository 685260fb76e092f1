/*
 * Drive buying, subscribing, redeeming, converting and the dividend mode through the inherited
 * harness, each confirmed with EnterTradePassword. Then check the applications and share balances
 * the gateway records. Tests open a screen by function code, pick a fund and account, type an
 * amount and read the result page or dialog; refusal tests count Gateway.Data's applications
 * before and after. The helpers pick the held bond fund, reach 卖出 from the asset detail, find a
 * list row by its text and look up a gateway share by account and fund.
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
using Xunit;

namespace Fund.Tests
{
    /// <summary>
    /// Buy, redeem, convert and the dividend mode, each confirmed with the trade password.
    /// </summary>
    public class TradeTests : AppHarness
    {
        [Fact]
        public void BuyingABondFundRecordsAPurchaseAndShowsItsSteps()
        {
            LogIn();
            Open("304");
            // Row 3 of the buy list is the bond fund 000002; the wait also needs its account to be
            // filled.
            Item("expandableListView", 3);
            WaitFor(() => Texts().Contains("鑫盛稳健债券") && Texts().Contains("工商银行(尾号1234)"));
            Type("input", "1000");
            Tap("btn");
            EnterTradePassword();
            WaitFor(() => Texts().Contains("买入结果") && Texts().Contains("申请已受理"));

            JToken application = Gateway.Data["Applications"].Last();
            Assert.Equal("000002", (string)application["FundCode"]);
            Assert.Equal("0001", (string)application["TransactionsAccount"]);
            Assert.Equal("002", (string)application["TransactionsType"]);
            Assert.Equal(1000d, (double)application["ApplyAmount"]);
            // A new purchase is type 002 with state "0", where the seeded confirmed entries use
            // "1".
            Assert.Equal("0", (string)application["ApplicationState"]);
        }

        [Fact]
        public void SubscribingAFundAboveTheCustomersRiskLevelAsksFirstThenRecordsTheSubscription()
        {
            LogIn();
            Open("300");
            Item("subscribe_listview", 1);
            WaitFor(() => Texts().Contains("鑫盛价值股票") && Texts().Contains("工商银行(尾号1234)"));
            Type("input", "2000");
            Tap("btn");
            WaitFor(() => DialogMessage() != null);
            // The risk warning comes before the password; Positive accepts it and the password
            // prompt follows.
            Assert.StartsWith("您属于进取型投资者，但您认购的基金鑫盛价值股票风险级别为高", DialogMessage());
            Answer(DialogButtonType.Positive);
            EnterTradePassword();
            WaitFor(() => Texts().Contains("基金认购") && Texts().Contains("委托成功"));

            JToken application = Gateway.Data["Applications"].Last();
            Assert.Equal("000004", (string)application["FundCode"]);
            Assert.Equal("001", (string)application["TransactionsType"]);
            Assert.Equal(2000d, (double)application["ApplyAmount"]);
            // The result page shows the number the gateway gave the new application.
            Assert.Contains("申请编号" + (string)application["ApplicationNo"], Texts());
        }

        [Fact]
        public void BuyingIsRefusedForAWrongTradePasswordAnEmptyAmountAndAnAmountOverTheLimit()
        {
            LogIn();
            Open("304");
            Item("expandableListView", 3);
            WaitFor(() => Texts().Contains("工商银行(尾号1234)"));
            int applications = Gateway.Data["Applications"].Count();

            // An empty amount fails the screen's lower limit of 100.00 before any password, so
            // EnterTradePassword is not called.
            Type("input", "");
            Tap("btn");
            WaitFor(() => DialogMessage() != null);
            Assert.Equal("交易金额不能小于下限100.00 元", DialogMessage());
            CloseDialog();

            // 60000 passes the screen, but after the password the gateway refuses it as over the
            // single-trade limit of 50000.00.
            Type("input", "60000");
            Tap("btn");
            EnterTradePassword();
            WaitFor(() => DialogMessage() != null);
            Assert.Equal("超过单笔限额50000.00元", DialogMessage());
            CloseDialog();

            Type("input", "1000");
            Tap("btn");
            // A valid amount with a wrong password is refused as well, and none of the three tries
            // adds an application.
            EnterTradePassword("111111");
            WaitFor(() => DialogMessage() != null);
            Assert.Equal("请重新输入交易密码", DialogMessage());
            CloseDialog();
            Assert.Equal(applications, Gateway.Data["Applications"].Count());

            // the wrong trade password is not sent with the queries that follow
            Menu("资产总览");
            WaitFor(() => Find<TextView>("total_fund") != null && Find<TextView>("total_fund").Text == "21,022.00");
        }

        [Fact]
        public void ChangingAFundsDividendModeToReinvestedIsSavedWithTheTradePassword()
        {
            LogIn();
            Open("408");
            WaitFor(() => Texts().Contains("鑫盛成长混合"));
            // BonusType is "1" before the change; after saving, only the 0002/000003 share has "0"
            // and the 0001/000002 share keeps "1".
            Assert.Equal("1", (string)Share("0002", "000003")["BonusType"]);

            // The row is found by the fund's name, and its btnLayout opens the mode choice.
            Row("listview", "鑫盛成长混合").FindViewById(weldavan.quarelio.fund.android.Resource.Id.btnLayout).PerformClick();
            Tap("reinvestment");
            Tap("savebtn");
            EnterTradePassword();
            WaitFor(() => DialogMessage() != null);
            Assert.Equal("分红设置修改成功", DialogMessage());
            Assert.Equal("0", (string)Share("0002", "000003")["BonusType"]);
            Assert.Equal("1", (string)Share("0001", "000002")["BonusType"]);
        }

        [Fact]
        public void AllReinvestedThenReinvestedAgainForOneFundStillSavesThatFund()
        {
            LogIn();
            Open("408");
            WaitFor(() => Texts().Contains("鑫盛成长混合"));
            // Setting every fund to reinvest first, then the one fund to reinvest again, must
            // still save that fund's change.
            Tap("allreinvestment");
            Row("listview", "鑫盛成长混合").FindViewById(weldavan.quarelio.fund.android.Resource.Id.btnLayout).PerformClick();
            Tap("reinvestment");
            Tap("savebtn");
            EnterTradePassword();
            WaitFor(() => DialogMessage() == "分红设置修改成功");
            Assert.Equal("0", (string)Share("0002", "000003")["BonusType"]);
        }

        [Fact]
        public void BackEndSharesAloneAreListedForTheirDividendMode()
        {
            foreach (JToken share in Gateway.Data["Shares"])
            {
                // Every gateway share becomes type "2" before LogIn, so the list has only back-end
                // shares.
                share["ShareType"] = "2";
            }
            LogIn();
            Open("408");
            WaitFor(() => Texts().Contains("鑫盛成长混合"));
            Assert.Contains("后端分红", Texts());
        }

        [Fact]
        public void RedeemingBondSharesFreezesThemAndRecordsTheRedemption()
        {
            LogIn();
            SellFromAssetDetail();
            WaitFor(() => Texts().Contains("10,000.00 份") && Texts().Contains("工商银行[1234]"));
            Type("input", "1000");
            Tap("btn");
            // A wrong password comes first, then the right one after CloseDialog, without
            // retyping; the 1000 typed is kept for the second try.
            EnterTradePassword("000000");
            WaitFor(() => DialogMessage() == "请重新输入交易密码");
            CloseDialog();
            Tap("btn");
            EnterTradePassword();
            WaitFor(() => Texts().Contains("卖出结果") && Texts().Contains("申请已受理"));

            JToken share = Share("0001", "000002");
            // Redeeming 1000 of 10,000 shares moves them from available, now 9000, to frozen, now
            // 1000.
            Assert.Equal(9000d, (double)share["AvailableShareBalance"]);
            Assert.Equal(1000d, (double)share["FrozenShareBalance"]);
            JToken application = Gateway.Data["Applications"].Last();
            Assert.Equal("003", (string)application["TransactionsType"]);
            Assert.Equal("000002", (string)application["FundCode"]);
            Assert.Equal(1000d, (double)application["ApplyAmount"]);

            SellFromAssetDetail();
            // Opening the sale again shows the 9,000 shares still available.
            WaitFor(() => Texts().Contains("9,000.00 份"));
        }

        [Fact]
        public void RedeemingMoreThanTheAvailableSharesIsRefused()
        {
            LogIn();
            Open("305");
            ChooseHeldFund();
            WaitFor(() => Texts().Contains("10,000.00 份"));
            int applications = Gateway.Data["Applications"].Count();
            // 10000.01 is just over the 10,000 available and is refused without a password, with
            // no application added and no change in balance.
            Type("input", "10000.01");
            Tap("btn");
            WaitFor(() => DialogMessage() != null);
            Assert.Equal("可赎份额不足;", DialogMessage());
            Assert.Equal(applications, Gateway.Data["Applications"].Count());
            Assert.Equal(10000d, (double)Share("0001", "000002")["AvailableShareBalance"]);
        }

        [Fact]
        public void ConvertingBondSharesIntoTheMixedFundFreezesThemAndRecordsTheConversion()
        {
            LogIn();
            Open("306");
            ChooseHeldFund();
            WaitFor(() => Texts().Contains("10,000.00 份"));
            Cell("转入基金").PerformClick();
            // Row 5 of the target fund list is the mixed fund 000003, which is recorded as
            // FundCode2.
            Item("contentListView1", 5);
            WaitFor(() => Texts().Contains("转换") && Texts().Contains("鑫盛成长混合"));
            Type("input", "1000");
            Tap("btn");
            EnterTradePassword("000000");
            WaitFor(() => DialogMessage() == "请重新输入交易密码");
            CloseDialog();
            Tap("btn");
            EnterTradePassword();
            WaitFor(() => Texts().Contains("基金转换"));

            JToken share = Share("0001", "000002");
            Assert.Equal(9000d, (double)share["AvailableShareBalance"]);
            Assert.Equal(1000d, (double)share["FrozenShareBalance"]);
            JToken application = Gateway.Data["Applications"].Last();
            Assert.Equal("005", (string)application["TransactionsType"]);
            Assert.Equal("000002", (string)application["FundCode"]);
            Assert.Equal("000003", (string)application["FundCode2"]);
            Assert.Equal(1000d, (double)application["ApplyAmount"]);
        }

        /// <summary>
        /// In the fund selection of redeem and convert: the bond fund, then its share in the 工商银行 account.
        /// </summary>
        private void ChooseHeldFund()
        {
            // Row 0 is the bond fund; row 1, once its accounts show, is its share in the account.
            Item("content_list", 0);
            WaitFor(() => Texts().Contains("工商银行(尾号1234)"));
            Item("content_list", 1);
            // The trade screen asks for the chosen share's details twice (on the choice and on showing); each answer
            // clears the amount. A person types after both have come: so does the test.
            AndroidHost.RunFor(500);
        }

        /// <summary>
        /// From the home screen: 资产明细, the bond fund's share in the 工商银行 account, 卖出.
        /// </summary>
        private void SellFromAssetDetail()
        {
            Menu("资产总览");
            Tap("my_asset_middle_btn");
            Item("detailListView", 0);
            WaitFor(() => Texts().Contains("工商银行(尾号1234)"));
            Item("detailListView", 1);
            Tap("redeemBtn");
        }

        /// <summary>
        /// The shown row of a list that shows that text.
        /// </summary>
        private View Row(string id, string text)
        {
            ListView list = Find<ListView>(id);
            // Only rows on screen are searched, and First throws if no row shows exactly that
            // text.
            return Enumerable.Range(0, list.ChildCount).Select(i => list.GetChildAt(i))
                .First(r => Descendants(r).OfType<TextView>().Any(t => t.Text == text));
        }

        private JToken Share(string transactionsAccount, string fundCode)
        {
            // Shares are keyed by TransactionAccount and FundCode, and First throws if the pair is
            // missing.
            return Gateway.Data["Shares"].First(s => (string)s["TransactionAccount"] == transactionsAccount && (string)s["FundCode"] == fundCode);
        }

    }
}
