/*
 * Drive the fixed investment, appointment and trade record screens through the inherited harness,
 * and check both the screens and the records they leave in Gateway.Data. Each test logs in and
 * reaches its screen by a right-menu tile or by Open with a function code and parameters. It
 * confirms actions with EnterTradePassword and reads results from the page or the open dialogs.
 * Some tests change gateway records first: AddApplication before LogIn seeds history entries, and
 * a state changed while a detail is open makes the gateway refuse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json.Linq;
using weldavan.quarelio.fund.android.ui;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.entity;
using Xunit;

namespace Fund.Tests
{
    /// <summary>
    /// Fixed investment plans, appointment trades, the trade records with their filters, an
    /// application's detail and its cancelling.
    /// </summary>
    public class PlanTests : AppHarness
    {
        [Fact]
        public void TodaysApplicationIsCancelledFromItsDetailWithTheTradePassword()
        {
            LogIn();
            ((ViewGroup)Cell("交易记录")).GetChildAt(0).PerformClick(); // the right menu's tile
            WaitFor(() => Texts().Contains("已受理"));
            Assert.Contains("鑫盛价值股票-申购", Texts());
            Tap("title_left_button");

            // Row 0 is today's cancellable application, whose number the detail shows next.
            Item("tradeRecordListView", 0);
            WaitFor(() => Find<TextView>("trade_record_detail_tradeCode") != null);
            Assert.Equal("20240510000003", Find<TextView>("trade_record_detail_tradeCode").Text);
            Tap("trade_record_detail_cancel");
            EnterTradePassword();
            // The cancel result comes in a dialog. CloseDialog returns to the list, whose first
            // row must then read 已撤单.
            WaitFor(() => DialogTexts().Contains("撤单成功"));
            CloseDialog();

            WaitFor(() => Find<TextView>("tradeListCell_state0") != null);
            Assert.Equal("已撤单", Find<TextView>("tradeListCell_state0").Text);
            // In the gateway the application now has state "4" and can no longer be cancelled,
            // CanCancel "0".
            JToken application = Gateway.Data["Applications"].Single(a => (string)a["ApplicationNo"] == "20240510000003");
            Assert.Equal("4", (string)application["ApplicationState"]);
            Assert.Equal("0", (string)application["CanCancel"]);
        }

        [Fact]
        public void ApplicationConfirmedMeanwhileIsNotCancelled()
        {
            LogIn();
            // Open with function code 28 and empty OtherParams reaches the same record list
            // without the right menu.
            Open("28", new TradeRecordController.OtherParams());
            WaitFor(() => Texts().Contains("已受理"));
            Item("tradeRecordListView", 0);
            // The gateway record is set to state "1" after the detail has opened. The screen still
            // offers cancelling, but the gateway refuses it and keeps the state.
            Gateway.Data["Applications"].Single(a => (string)a["ApplicationNo"] == "20240510000003")["ApplicationState"] = "1";

            Tap("trade_record_detail_cancel");
            EnterTradePassword();
            WaitFor(() => DialogMessage() == "该申请已不能撤单");
            Assert.Equal("1", (string)Gateway.Data["Applications"].Single(a => (string)a["ApplicationNo"] == "20240510000003")["ApplicationState"]);
        }

        [Fact]
        public void HistoryFilteredByTradeTypeShowsOnlyThatType()
        {
            // Two confirmed history entries, a 002 purchase of 2,000 and a 003 redemption of 300,
            // are added before LogIn so the app's queries find them.
            AddApplication("H1", -10, "002", "申购", "000002", 2000, "1");
            AddApplication("H2", -5, "003", "赎回", "000003", 300, "1");
            LogIn();
            TradeRecordController.OtherParams history = new TradeRecordController.OtherParams();
            // InitSegmentType 1 with function code 405 opens the history segment first.
            history.InitSegmentType = 1;
            history.Functioncode = "405";
            Open("405", history);
            // Purchases show an amount in 元 and redemptions shares in 份, which is how the two
            // entries are told apart.
            WaitFor(() => Texts().Contains("300.00份"));
            Assert.Contains("2,000.00元", Texts());

            Tap("trade_list_condition");
            // sixth_item opens the trade type list. Its row 3 is 赎回, and the wait ends when the
            // list has closed with that type chosen.
            Tap("sixth_item");
            WaitFor(() => Find<ListView>("ListView") != null);
            Item("ListView", 3);
            WaitFor(() => Texts().Contains("赎回") && Find<ListView>("ListView") == null);
            Tap("title_left_button");
            // Back on the history, only the 300-share redemption remains.
            WaitFor(() => Texts().Contains("300.00份") && !Texts().Contains("2,000.00元"));
        }

        [Fact]
        public void PassiveTradesAreShownAndFilteredByType()
        {
            // Two passive trades are added: a 143 dividend payout 20 days back and a 144 forced
            // increase 8 days back.
            AddApplication("P1", -20, "143", "红利发放", "000002", 52.6, "1");
            AddApplication("P2", -8, "144", "强行调增", "000003", 10, "1");
            LogIn();
            TradeRecordController.OtherParams history = new TradeRecordController.OtherParams();
            history.InitSegmentType = 1;
            history.Functioncode = "405";
            Open("405", history);
            WaitFor(() => Find<TextView>("norecord_textview") != null);
            Segment segment = Find<Segment>("trade_list_info_button");
            // Math.Max keeps x positive if the segment has no width yet. At 5/6 of the width the
            // touch falls in the middle of the last third, the passive segment.
            float right = Math.Max(segment.Width, 1) * 5 / 6f;
            // OnTouchEvent is called directly with a down, then an up at the same point, as a tap.
            segment.OnTouchEvent(MotionEvent.Obtain(0, 0, MotionEventActions.Down, right, 1, 0));
            segment.OnTouchEvent(MotionEvent.Obtain(0, 0, MotionEventActions.Up, right, 1, 0));
            WaitFor(() => Texts().Contains("红利发放") && Texts().Contains("强行调增"));

            Tap("trade_list_condition");
            // linearLayout3 opens the passive type list; its row 3 is 现金分红, the cash dividend.
            Tap("linearLayout3");
            WaitFor(() => Texts().Contains("强增或强减"));
            Item("ListView", 3);
            WaitFor(() => Texts().Contains("现金分红") && !Texts().Contains("强增或强减"));
            Tap("title_left_button");
            // Only the dividend payout stays after filtering.
            WaitFor(() => Texts().Contains("红利发放") && !Texts().Contains("强行调增"));
        }

        [Fact]
        public void PassiveTradeOpenedFirstShowsItsDetailWithItsBank()
        {
            LogIn();
            TradeRecordController.OtherParams passive = new TradeRecordController.OtherParams();
            // InitSegmentType 2 opens the passive segment first. Its row 0 is the forced increase
            // from the gateway data, shown with its bank account.
            passive.InitSegmentType = 2;
            passive.Functioncode = "405";
            Open("405", passive);
            WaitFor(() => Texts().Contains("强行调增"));
            Item("tradeRecordListView", 0);
            WaitFor(() => Find<TextView>("trade_record_detail_tradeCode") != null);
            Assert.Equal("20240430000005", Find<TextView>("trade_record_detail_tradeCode").Text);
            Assert.Contains("招商银行(尾号5678)", Texts());
        }

        [Fact]
        public void PurchasePlanIsPausedAndANewOneSigned()
        {
            LogIn();
            WaitFor(() => Texts().Contains("认购"));
            // the right menu's last tile, "+", lists the entries not yet chosen; 定投's new tile opens fixed investment
            ((ViewGroup)Descendants(Find<View>("mainactivity_rightzone_contentview")).OfType<AbsoluteLayout>().Last()).GetChildAt(0).PerformClick();
            // Row 3 of the entries not yet chosen is 定投; choosing it saves function code 308 in
            // CustomRightFuncList.
            Item("right_zone_listview", 3);
            WaitFor(() => !Texts().Contains("申购")); // the list closed
            ((ViewGroup)Cell("定投")).GetChildAt(0).PerformClick();
            Assert.Contains("308", GlobalData.Instance.Options.CustomRightFuncList);
            WaitFor(() => Texts().Contains("定期申购"));
            // Row 0 lists the purchase plans; the agreement shows (正常) until paused, then (暂停).
            Item("listview", 0);
            WaitFor(() => Texts().Contains("申购001(正常)"));
            Item("list_fund_history", 0);
            Tap("btnPause");
            EnterTradePassword();
            WaitFor(() => DialogTexts().Contains("定投协议已暂停"));
            // The gateway marks the paused agreement with state "3".
            Assert.Equal("3", (string)Gateway.Data["FixedInvestments"][0]["AgreementState"]);
            CloseDialog();
            WaitFor(() => Texts().Contains("申购001(暂停)"));

            // title_right_button starts a new plan and fund row 1 picks 000004. The wait reads the
            // text after the 结算渠道 label to make sure the settlement account has been filled.
            Tap("title_right_button");
            WaitFor(() => Texts().Contains("鑫盛价值股票"));
            Item("contentListView1", 1);
            WaitFor(() => Texts().SkipWhile(t => t != "结算渠道").ElementAtOrDefault(1) == "工商银行[1234]");
            Tap("btn");
            // An empty amount is refused on the screen with a minimum of 1000, before any password
            // is asked.
            WaitFor(() => DialogTexts().Contains("交易数量不能小于1000"));
            CloseDialog();
            Type("input", "60000");
            Tap("btn");
            EnterTradePassword();
            // 60000 passes the screen but the gateway refuses the per-period amount, and
            // Assert.Single shows no plan was added.
            WaitFor(() => DialogTexts().Any(t => t != null && t.Contains("每期金额应在")));
            CloseDialog();
            Assert.Single(Gateway.Data["FixedInvestments"]);

            Type("input", "1000");
            Tap("btn");
            EnterTradePassword();
            WaitFor(() => Texts().Contains("定投协议签订成功"));
            // The signed plan is the gateway's last entry: 000004, 1000 per period, state "1".
            JToken plan = Gateway.Data["FixedInvestments"].Last;
            Assert.Equal("000004", (string)plan["FundCode"]);
            Assert.Equal(1000, (double)plan["Amount"]);
            Assert.Equal("1", (string)plan["AgreementState"]);
        }

        [Fact]
        public void AppointmentIsCancelledAndANewOneMade()
        {
            LogIn();
            // Open with function code 307 and no parameters shows the appointments.
            Open("307", null);
            WaitFor(() => Texts().Contains("沪深300收盘点位低于或等于3500点"));
            Item("listview", 0);
            Tap("delete");
            EnterTradePassword();
            WaitFor(() => DialogTexts().Contains("预约已撤销"));
            CloseDialog();
            WaitFor(() => !Texts().Contains("沪深300收盘点位低于或等于3500点"));
            // Cancelling keeps the appointment in the gateway with AgreementState "2" instead of
            // removing it.
            Assert.Equal("2", (string)Gateway.Data["Appointments"][0]["AgreementState"]);

            Tap("title_right_button");
            // Row 0 of 预约赎回 starts a new appointment, and fund row 1 picks 000004.
            WaitFor(() => Texts().Contains("预约赎回"));
            Item("listview", 0);
            WaitFor(() => Texts().Contains("鑫盛价值股票"));
            Item("contentListView1", 1);
            AndroidHost.RunFor(1000); // the trade accounts come with the fund's buy info, which shows nothing
            Cell("交易账户").PerformClick();
            Item("ListView", 0);
            // The chosen account is read back from the text after the 交易账户 label.
            WaitFor(() => Texts().SkipWhile(t => t != "交易账户").ElementAtOrDefault(1) == "工商银行(尾号1234)");
            Type("input", "3000");
            Tap("btn");
            // The first btn leads to the 指定日期预约 page, and the second submits it.
            WaitFor(() => Texts().Contains("指定日期预约"));
            Tap("btn");
            EnterTradePassword();
            WaitFor(() => Texts().Contains("预约交易已受理"));
            JToken appointment = Gateway.Data["Appointments"].Last;
            // The new appointment carries transaction code 009, fund 000004, 3000 and account
            // 0001.
            Assert.Equal("009", (string)appointment["TransactionsCode"]);
            Assert.Equal("000004", (string)appointment["FundCode"]);
            Assert.Equal(3000, (double)appointment["Amount"]);
            Assert.Equal("0001", (string)appointment["TransactionsAccount"]);
        }

        private IList<string> DialogTexts()
        {
            // Every TextView in every open dialog's decor view, read into a new list on each call,
            // so a wait sees the current text.
            return AndroidHost.Dialogs.SelectMany(d => Descendants(d.Window.DecorView)).OfType<TextView>().Select(t => t.Text).ToList();
        }


        private void AddApplication(string no, int days, string type, string name, string fundCode, double amount, string state)
        {
            // days is an offset from today, negative for the past. The date is yyyyMMdd, with
            // 000000 appended for the trade date and 100000 for the accept time.
            string date = DateTime.Now.AddDays(days).ToString("yyyyMMdd");
            ((JArray)Gateway.Data["Applications"]).Add(new JObject(
                new JProperty("ApplicationNo", no), new JProperty("TransactionDate", date + "000000"),
                new JProperty("AcceptTime", date + "100000"), new JProperty("TransactionsAccount", "0001"),
                new JProperty("FundCode", fundCode), new JProperty("ShareType", "1"), new JProperty("TransactionsType", type),
                new JProperty("TransactionsName", name), new JProperty("ApplyAmount", amount), new JProperty("CanCancel", "0"),
                new JProperty("ApplicationState", state), new JProperty("ConfirmCode", state), new JProperty("ConfirmInfo", "确认成功")));
        }
    }
}
