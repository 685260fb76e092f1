/*
 * Runs a currency-fund screen: it loads the account's income figures and a month of history
 * values, then keeps them in UiData for the view. InitData bundles an income query and a
 * history-value query into one MultiCommand and runs it asynchronously. CurrencyCallBack takes
 * each command's Detail rows, and PrepareUiData turns them into chart points and balance fields,
 * refreshes HomeView and starts its changing-text display. The click handlers open other functions
 * through GlobalNotifyEvent and pass balances taken from UiData.Item. OtherParam.Mode 1 makes the
 * back button and a right swipe close this controller instead of using the base handling.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway;
using weldavan.quarelio.fund.mono.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using System.Timers;

namespace weldavan.quarelio.fund.core.controller
{
    public class CurrencyController : BaseController<ICurrencyView>
    {
        public CurrencyController()
        {
            // UiData is created once here and its setter is private, so each reload clears and
            // refills this same object rather than replacing it.
            this.UiData = new UIData();
        }

        public UIData UiData
        {
            get;
            private set;
        }

        public override string Title
        {
            get
            {
                return "微钱宝";
            }
        }

        public override string FuncCode
        {
            get
            {
                return "37";
            }
        }

        /// <summary>
        /// Detail rows of the last history-value command; set by CurrencyCallBack and read by
        /// PrepareUiData, whose foreach needs it to be non-null.
        /// </summary>
        IList<ICCurrencyHisValueOutputDetail> FundHisNetValueOutputDetail
        {
            get;
            set;
        }

        /// <summary>
        /// Detail rows of the last income query, set and read the same way as the history rows
        /// above.
        /// </summary>
        IList<ICCurrencyIncomeQueryOutputDetail> ICCurrencyIncomeQueryOutput
        {
            get;
            set;
        }

        /// <summary>
        /// Options handed in through setOtherParams; only Mode is read, and the value 1 switches
        /// back navigation to closing this controller.
        /// </summary>
        public class OtherParams
        {
            public OtherParams() { }

            public int Mode
            {
                get;
                set;
            }
        }
        public OtherParams OtherParam
        {
            get;
            set;
        }

        public override void setOtherParams(object otheParams)
        {
            base.setOtherParams(otheParams);
            // The argument must be an OtherParams instance; any other type makes the cast throw
            // InvalidCastException.
            OtherParam = (OtherParams)otheParams;
        }
        public override void OnViewAppear(IBaseView view)
        {
            base.OnViewAppear(view);
        }

        public override void OnTitleLeftButtonClicked(object sender, EventArgs e)
        {

            if(OtherParam.Mode == 1){

                Close();
            }
            else
            {

                base.OnTitleLeftButtonClicked(sender, e);
            }
        }

        public override void OnGestureEvent(GlobalEventGestureArgs e)
        {
            if (OtherParam.Mode == 1)
            {
                // In Mode 1 only a right swipe is consumed: Handled is set and Close(true) is
                // called, while every other gesture still goes to the base handler.
                if (e.GestureType == GestureOperateType.SlideToRight)
                {
                    e.Handled = true;
                    this.Close(true);
                }
                else
                {
                    base.OnGestureEvent(e);
                }
            }
            else
            {
                base.OnGestureEvent(e);
            }
            
        }


        public override void Start(bool animated)
        {
            if (!UiData.FirstInit)
            {
                UiData.FirstInit = true;
            }

            // The view's page is initialised before base.Start runs.
            HomeView.InitPage();

            base.Start(animated);
        }

        public void GoToTradeRecord()
        {
            this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventFunctionArgs.E_EventType.OpenFunction, ClientFunction.CURRENCY_TRADE_RECORD));
        }

        public void GoToAccumulatedDetail()
        {
            AccumulatedDetailController.OtheParam op = new AccumulatedDetailController.OtheParam();
            // The unavailable balance is passed as text formatted by fundBiz.FormatEditDecimal,
            // not as a raw double.
            op.Money = fundBiz.FormatEditDecimal(UiData.Item.UnuserableRemain);
            this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventFunctionArgs.E_EventType.OpenFunction, ClientFunction.ACCUMULATED_DETAIL, op));
        }

        public void GoToExtremelyIncomeDetail(string workMode)
        {
            ExtremelyIncomeDetailController.OtheParam op = new ExtremelyIncomeDetailController.OtheParam();
            op.WorkMode = workMode;
            this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventFunctionArgs.E_EventType.OpenFunction, ClientFunction.EXTREMELY_INCOME_DETAIL, op));
        }

        public void UserClickIn()
        {
            // UIData's constructor already creates an Item, so this reload branch is reached only
            // if Item has later been set to null.
            if (UiData.Item == null)
            {
                this.InitData();
            }
            else
            {

                CurrencyBuyController.OtherParams op = new CurrencyBuyController.OtherParams();
                op.assert = UiData.Item.Remain;
                this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventFunctionArgs.E_EventType.OpenFunction, ClientFunction.CURRENCY_PURCHASE, op));
            }
        }

        public void UserClickOut()
        {
            if (UiData.Item == null)
            {
                this.InitData();
            }
            else
            {
                // With IsNewWay equal to "1", the new redeem function opens with no parameters;
                // any other value opens the older redeem function with the current balance.
                if (GlobalData.Instance.IsNewWay == "1")
                {
                   this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventFunctionArgs.E_EventType.OpenFunction, ClientFunction.NEW_CURRENCY_REDEEM));
                }
                else
                {
                    CurrencyRedeemController.OtherParams op = new CurrencyRedeemController.OtherParams();
                    op.assert = UiData.Item.Remain;
                    this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventFunctionArgs.E_EventType.OpenFunction, ClientFunction.CURRENCY_REDEEM, op));
                }
            }
        }

        public void UserClickCurrency()
        {
            // The function to open is given by the literal code "0101" rather than by a
            // ClientFunction constant.
            this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventFunctionArgs.E_EventType.OpenFunction, "0101"));

        }

        public void AutoClick()
        {
            this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventFunctionArgs.E_EventType.OpenFunction, ClientFunction.AUTOMATIC_SAVE));
        }

        private void CheckVersion()
        {
        }

        protected override void InitData()
        {
            base.InitData();

            // The view stays hidden until PrepareUiData has filled in the new data and sets this
            // back to true.
            UiData.ShouldShow = false;

            MultiCommand multiCommand = new MultiCommand();

            ICCurrencyIncomeQueryCommand IncomeQueryCommand = this.fundBiz.GetCurrencyIncomeQueryCommand(this, null);
            DateTime now = DateTime.Now;
            // AddMonths(-1) keeps the same day of the month where it exists and otherwise clamps
            // to the last day of the earlier month.
            DateTime starttime = now.AddMonths(-1);
            ICCurrencyHisValueCommand HisValueCommand = this.fundBiz.GetCurrencyHisValueCommand(this, null, "0", starttime, now, "0", 0, int.MaxValue);
            // Both queries go into one MultiCommand, so the single callback set below receives
            // both results together.
            multiCommand.CommandList.Add(IncomeQueryCommand);
            multiCommand.CommandList.Add(HisValueCommand);
            multiCommand.Receiver = this;
            multiCommand.CallBack = this.CurrencyCallBack;
            BZCommandExecute.getInstance().AsynExecuteNoWait(multiCommand);
            // Reset is called straight after the command is handed off, not from the callback.
            Reset();
        }

        public override void Reset()
        {
            base.Reset();
        }

        /*    数据处理   ******************************************************************/
        public void StartChange()
        {
            // The view's changing text starts from the freshly loaded total balance.
            running = true;
            UiData.RemainValue = UiData.Item.Remain;
            HomeView.Changetext();
        }

        private void PrepareUiData()
        {
            // Clear empties only the two chart lists; Item's balance fields keep their old values,
            // so an income type missing from a new response leaves its earlier figure in place.
            UiData.Clear();
            foreach (ICCurrencyHisValueOutputDetail detail in FundHisNetValueOutputDetail)
            {
                // Each point is labelled month-dash-day without zero padding, e.g. the 5th of
                // March becomes "3-5", and its total net value is narrowed to float.
                UiData.OneMonthList.Add(new TimeValue(detail.PriceDate.Month + "-" + detail.PriceDate.Day,(float) detail.TotalNetValue));
            }
            // The week chart is the last seven month points: with 22 points, indices 15 to 21 are
            // copied; with fewer than 7 the week list stays empty.
            if (UiData.OneMonthList.Count >= 7)
            {
                for (int i = UiData.OneMonthList.Count - 7; i < UiData.OneMonthList.Count; i++)
                {
                    TimeValue tv = UiData.OneMonthList[i];
                    UiData.OneWeekList.Add(tv);
                }
                
            }
            // IncomeType codes "0" to "6" each fill one Item field; other codes are ignored, and a
            // repeated code overwrites the earlier value.
            foreach (ICCurrencyIncomeQueryOutputDetail idetail in ICCurrencyIncomeQueryOutput)
            {
                if (idetail.IncomeType == "0")
                {
                    // double.Parse uses the current culture and throws FormatException on text
                    // that is not a number, ending the whole update.
                    UiData.Item.UserableRemain = double.Parse(idetail.IncomeValue);
                }
                else if (idetail.IncomeType == "1")
                {
                    UiData.Item.UnuserableRemain = double.Parse(idetail.IncomeValue);
                }
                else if (idetail.IncomeType == "2")
                {
                    UiData.Item.YestodayIncome = double.Parse(idetail.IncomeValue);
                }
                else if (idetail.IncomeType == "3")
                {
                    UiData.Item.NotpayIncome = double.Parse(idetail.IncomeValue);
                }
                else if (idetail.IncomeType == "4")
                {
                    UiData.Item.TotalIncome = double.Parse(idetail.IncomeValue);
                }
                else if (idetail.IncomeType == "5")
                {
                    UiData.Item.Remain = double.Parse(idetail.IncomeValue);
                }
                else if (idetail.IncomeType == "6")
                {
                    UiData.Item.SevenDay = double.Parse(idetail.IncomeValue);
                }
            }
            // Chart colours are fixed as gray (136,136,136), blue (44,166,224) and red (229,0,18).
            UiData.color = new ChartColor(weldavan.common.entity.Color.FromRgb(136, 136, 136), weldavan.common.entity.Color.FromRgb(44, 166, 224), weldavan.common.entity.Color.FromRgb(229, 0, 18));
            UiData.ShouldShow = true;
            HomeView.RefreshUI();
            // The view is refreshed with the new figures before StartChange copies Remain into
            // RemainValue.
            StartChange();
        }

        private void CurrencyCallBack(BaseCommand command)
        {
            // If CheckCommand rejects the result, nothing is updated and ShouldShow stays false
            // from InitData.
            if (!this.CheckCommand(command))
            {
                return;
            }
            MultiCommand multiCommand = (MultiCommand)command;
            if (UiData.Item == null)
            {
                UiData.Item = new CurrencyItem();
            }

            foreach ( BaseCommand com in multiCommand.CommandList)
            {
                // Results are matched by command type; any other command in the list is skipped.
                if (com is ICCurrencyIncomeQueryCommand)
                {
                    ICCurrencyIncomeQueryCommand IncomeQueryCommand = (ICCurrencyIncomeQueryCommand)com;
                    this.ICCurrencyIncomeQueryOutput = IncomeQueryCommand.Output.Detail;
                }
                else if (com is ICCurrencyHisValueCommand)
                {
                    ICCurrencyHisValueCommand HisValueCommand = (ICCurrencyHisValueCommand)com;
                    this.FundHisNetValueOutputDetail = HisValueCommand.Output.Detail;
                }
            }
            PrepareUiData();
        }




        #region  uiData  class
        /// <summary>
        /// Shared state between this controller and its view: chart lists, the balance item, chart
        /// colours and display flags.
        /// </summary>
        public class UIData
        {
            public UIData()
            {
                OneMonthList = new List<TimeValue>();
                OneWeekList = new List<TimeValue>();
                Item = new CurrencyItem();
            }
            public List<TimeValue> OneMonthList
            {
                get;
                private set;
            }
            public List<TimeValue> OneWeekList
            {
                get;
                private set;
            }
            public CurrencyItem Item
            {
                get;
                set;
            }
            public ChartColor color
            {
                get;
                set;
            }
            /// <summary>
            /// Copy of Item.Remain taken in StartChange for the view's changing-text display.
            /// </summary>
            public double RemainValue
            {
                get;
                set;
            }
            public int ValueNO
            {
                get;
                set;
            }

            public bool FirstInit
            {
                get;
                set;
            }
            public int CmdFinishedCount
            {
                get;
                set;
            }
            public bool ShouldShow
            {
                get;
                set;
            }

            public void Clear()
            {
                this.OneMonthList.Clear();
                this.OneWeekList.Clear();
            }
        }

        /// <summary>
        /// Balance figures filled from the income query; the six-argument constructor stores its
        /// todayincome argument in YestodayIncome and leaves SevenDay at zero.
        /// </summary>
        public class CurrencyItem
        {
            public CurrencyItem(double todayincome,double remain,double userableremain,double notpayincome,double unuserableremain,double totalincome)
            {
                YestodayIncome = todayincome;
                Remain = remain;
                UserableRemain = userableremain;
                UnuserableRemain = unuserableremain;
                TotalIncome = totalincome;
                NotpayIncome = notpayincome;
            }

            public CurrencyItem() { }
         
            public double YestodayIncome
            {
                get;
                set;
            }
            public double Remain
            {
                get;
                set;
            }
            public double UserableRemain
            {
                get;
                set;
            }
            public double NotpayIncome
            {
                get;
                set;
            }
            public double UnuserableRemain
            {
                get;
                set;
            }
            public double TotalIncome
            {
                get;
                set;
            }
            public double SevenDay
            {
                get;
                set;

            }

        }

        /// <summary>
        /// One chart point: a month-day label and its value.
        /// </summary>
        public class TimeValue
        {
            public TimeValue(string time, float value)
            {
                Time = time;
                Value = value;
            }
            public string Time
            {
                get;
                set;
            }
            public float Value
            {
                get;
                set;
            }
        }
        public class ChartColor
        {
            public ChartColor(weldavan.common.entity.Color gray, weldavan.common.entity.Color blue, weldavan.common.entity.Color red)
            {
                Gray = gray;
                Blue = blue;
                Red = red;
            }
            public weldavan.common.entity.Color Gray
            {
                get;
                set;
            }
            public weldavan.common.entity.Color Blue
            {
                get;
                set;
            }
            public weldavan.common.entity.Color Red
            {
                get;
                set;
            }
        }
        /// <summary>
        /// Truncates toward zero to two decimals, e.g. 12.345 gives 1234 then 12.34 and -1.239
        /// gives -1.23; if the integer part's text is 8 or more characters, including a minus sign,
        /// d is returned unchanged, which keeps d * 100 within int range.
        /// </summary>
        private double doubleto2(double d)
        {
            if (((int)d).ToString().Length >= 8)
            {
                return d;
            }
            int a = (int)(d * 100);
            return a / 100.0;
        }
        #endregion
        /// <summary>
        /// Exposes fundBiz's decimal formatting to callers of this controller.
        /// </summary>
        public string FormatEditDecimal(double d)
        {
            return fundBiz.FormatEditDecimal(d);
        }

        #region ----------定时器-----------
        #region ----------组件----------
        private Timer startTimer = new Timer();
        #endregion
        /// <summary>
        /// StartChange sets this to true each time new data is shown.
        /// </summary>
        public bool running = true;
        #endregion
 
    }
}
