/*
 * Shows a currency fund's history as a list and a chart, using NetValue when WorkMode is "0" and
 * TotalNetValue otherwise. Start builds a one-month input, and InitData sends one history-value
 * command asynchronously. HisVlaueCallBack stores the output, and PrepareUiData turns it into
 * ContentList and ChartList, then copies both into one of three range caches chosen by the input's
 * begin month. UserSelected switches ranges: it shows a cache that already has rows, or it moves
 * the input dates and queries again so that the callback fills that cache. setOtherParams empties
 * the three-month and one-year caches, so a new WorkMode fetches those ranges again.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// 万份收益控制器类
    /// </summary>
    public class ExtremelyIncomeDetailController : BaseChildController<IExtremelyIncomeDetailView>
    {
        public override string FuncCode
        {
            get { return "54"; }
        }

        /// <summary>
        /// UiData is created here so that setOtherParams can clear its caches. color holds three
        /// RGB colors; no other member of this class reads it.
        /// </summary>
        public ExtremelyIncomeDetailController()
        {
            UiData = new UIData();
            color = new ChartColor(weldavan.common.entity.Color.FromRgb(136, 136, 136), weldavan.common.entity.Color.FromRgb(44, 166, 224),weldavan.common.entity.Color.FromRgb(229, 0, 18));
        }

        /// <summary>
        /// When WorkMode is null or anything other than "0", the second title is returned.
        /// </summary>
        public override string Title
        {
            get
            {
                if (WorkMode == "0")
                {
                    return "万份收益";
                }
                else
                {
                    return "七日年化";
                }
            }
        }

        /// <summary>
        /// 区分跳转的页面，通过ListOption
        /// </summary>
        public string WorkMode { get; set; }
        /// <summary>
        /// 万份货币历史记录输入
        /// </summary>
        public ICCurrencyHisValueInput HisVlaueInput { get; private set; }
        /// <summary>
        /// 万份货币历史记录输出
        /// </summary>
        public ICCurrencyHisValueOutput HisVlaueOutput { get; private set; }

        /// <summary>
        /// A list row whose date and value text are fixed at construction.
        /// </summary>
        public class HisValueItem
        {
            public HisValueItem(string date,string money)
            {
                Date = date;
                Money = money;
            }

            public string Date { get; private set; }

            public string Money { get; private set; }
        }

        /// <summary>
        /// A chart point. Time is empty for points that carry no axis label.
        /// </summary>
        public class TimeValue
        {
            public TimeValue(string time,float value)
            {
                Time = time;
                Value = value;
            }

            public string Time { get; set; }

            public float Value { get; set; }
        }
        public ExtremelyIncomeDetailController.UIData UiData { get; private set; }

        public class OtheParam
        {
            public OtheParam()
            {
            }
            public string WorkMode { get; set; }
        }

        public ExtremelyIncomeDetailController.OtheParam OtherParams { get; set; }
        
        /// <summary>
        /// Uses an as-cast, so a non-null argument of another type makes the next line throw. Only
        /// the three-month and one-year caches are emptied. The one-month cache is cleared and
        /// refilled by the next query whose begin date is one month back.
        /// </summary>
        public override void setOtherParams(Object otheParams)
        {
            if (otheParams != null)
            {
                OtherParams = otheParams as OtheParam;
                WorkMode = OtherParams.WorkMode;
                UiData.ThreeMonthList.Clear();
                UiData.OneYearList.Clear();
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

            public weldavan.common.entity.Color Gray { get; set; }

            public weldavan.common.entity.Color Blue { get; set; }

            public weldavan.common.entity.Color Red { get; set; }
        }
        public ExtremelyIncomeDetailController.ChartColor color { get; set; }

        /// <summary>
        /// ContentList and ChartList are what the view shows. The other six lists are per-range
        /// caches that share the same item objects, so switching ranges copies references and does
        /// not reformat anything.
        /// </summary>
        public class UIData
        {
            public UIData()
            {
                ContentList = new List<ExtremelyIncomeDetailController.HisValueItem>();
                ChartList = new List<ExtremelyIncomeDetailController.TimeValue>();
                OneMonthList = new List<ExtremelyIncomeDetailController.HisValueItem>();
                OneMonthChartList = new List<TimeValue>();
                ThreeMonthList = new List<ExtremelyIncomeDetailController.HisValueItem>();
                ThreeMonthChartList = new List<TimeValue>();
                OneYearList = new List<ExtremelyIncomeDetailController.HisValueItem>();
                OneYearChartList = new List<TimeValue>();
            }

            public List<ExtremelyIncomeDetailController.HisValueItem> ContentList { get; private set; }

            public List<ExtremelyIncomeDetailController.TimeValue> ChartList { get; private set; }

            public List<ExtremelyIncomeDetailController.HisValueItem> OneMonthList { get; private set; }

            public List<ExtremelyIncomeDetailController.TimeValue> OneMonthChartList { get; private set; }

            public List<ExtremelyIncomeDetailController.HisValueItem> ThreeMonthList { get; private set; }

            public List<ExtremelyIncomeDetailController.TimeValue> ThreeMonthChartList { get; private set; }

            public List<ExtremelyIncomeDetailController.HisValueItem> OneYearList { get; private set; }

            public List<ExtremelyIncomeDetailController.TimeValue> OneYearChartList { get; private set; }

            /// <summary>
            /// Empties only the shown lists; the range caches are kept.
            /// </summary>
            public void Clear()
            {
                this.ChartList.Clear();
                this.ContentList.Clear();
            }
        }

        public override void Start(bool animated)
        {
            InitInput();
            base.Start(animated);
        }

        /// <summary>
        /// The default range runs from one month back to now. PageIndex 0 with RowsOfPage
        /// Int32.MaxValue returns every row in a single page.
        /// </summary>
        private void InitInput()
        {
            HisVlaueInput = new ICCurrencyHisValueInput();
            HisVlaueInput.BeginDate = DateTime.Now.AddMonths(-1);
            HisVlaueInput.EndDate = DateTime.Now;
            HisVlaueInput.Order = "1";
            //默认第一页
            HisVlaueInput.PageIndex = 0;
            //一页显示全部的记录
            HisVlaueInput.RowsOfPage = Int32.MaxValue;
            HisVlaueInput.StatType = "1";
        }

        /// <summary>
        /// Calls base.InitData first, then sends one command built from the current HisVlaueInput,
        /// with HisVlaueCallBack as the callback. HisVlaueInput must already exist, so InitInput
        /// has to run before this.
        /// </summary>
        protected override void InitData()
        {
            base.InitData();

            MultiCommand command = new MultiCommand();

            ICCurrencyHisValueCommand HisVlaueCommand = fundBiz.GetCurrencyHisValueCommand(this, null, HisVlaueInput);
            command.CommandList.Add(HisVlaueCommand);

            command.Receiver = this;
            command.CallBack = HisVlaueCallBack;
            BZCommandExecute.getInstance().AsynExecute(command);
        }
        //历史收益记录的查询回调
        private void HisVlaueCallBack(BaseCommand command)
        {
            // If the command fails the check, the output, the lists and the view stay as they
            // were.
            if (false == CheckCommand(command))
            {
                return;
            }

            MultiCommand multiCommand = (MultiCommand)command;
            foreach (BaseCommand item in multiCommand.CommandList)
            {
                if (item is ICCurrencyHisValueCommand)
                {
                    ICCurrencyHisValueCommand userSelledCommand = item as ICCurrencyHisValueCommand;
                    HisVlaueOutput = userSelledCommand.Output;
                }
            }
            PrepareUiData();
        }

        /// <summary>
        /// Rebuilds the shown lists from the stored output. In mode "0" each value gets four
        /// decimals and the unit "元", so 1.2 becomes "1.2000元". In other modes it gets three
        /// decimals and "%".
        /// </summary>
        private void PrepareUiData()
        {
            UiData.ContentList.Clear();
            UiData.ChartList.Clear();
            foreach (ICCurrencyHisValueOutputDetail item in this.HisVlaueOutput.Detail)
            {
                if (WorkMode == "0")
                {
                    UiData.ContentList.Add(new ExtremelyIncomeDetailController.HisValueItem(
                    item.PriceDate.ToString("yyyy-MM-dd"), Convert.ToDouble(item.NetValue).ToString("#0.0000") + "元"));
                }
                else
                {
                    UiData.ContentList.Add(new ExtremelyIncomeDetailController.HisValueItem(
                        item.PriceDate.ToString("yyyy-MM-dd"), Convert.ToDouble(item.TotalNetValue).ToString("#0.000") + "%"));
                }
            }

            // The chart walks the details from the last index down to 0, so ChartList is in the
            // reverse order of ContentList. Only indices Count-1, num, 2*num and 0 get an MM/dd
            // label. With 10 rows, num is 3 and the labeled indices are 9, 6, 3 and 0. With one or
            // two rows, num is 0, so only the ends are labeled.
            int num = this.HisVlaueOutput.Detail.Count / 3;

            for (int i = this.HisVlaueOutput.Detail.Count - 1; i >= 0; i--)
            {
                if (WorkMode == "0")
                {
                    if (i == this.HisVlaueOutput.Detail.Count - 1 ||
                        i == num ||
                        i == num * 2 ||
                        i == 0)
                    {
                        UiData.ChartList.Add(new TimeValue(this.HisVlaueOutput.Detail[i].PriceDate.ToString("MM/dd"), (float)this.HisVlaueOutput.Detail[i].NetValue));
                    }
                    else
                    {
                        UiData.ChartList.Add(new TimeValue(string.Empty, (float)this.HisVlaueOutput.Detail[i].NetValue));
                    }
                }
                else
                {
                    if (i == this.HisVlaueOutput.Detail.Count - 1 ||
                        i == num ||
                        i == num * 2 ||
                        i == 0)
                    {
                        UiData.ChartList.Add(new TimeValue(this.HisVlaueOutput.Detail[i].PriceDate.ToString("MM/dd"), (float)this.HisVlaueOutput.Detail[i].TotalNetValue));
                    }
                    else
                    {
                        UiData.ChartList.Add(new TimeValue(string.Empty, (float)this.HisVlaueOutput.Detail[i].TotalNetValue));
                    }
                }
            }
            // Chooses the cache by comparing month numbers only, ignoring the year, and the
            // one-month test runs first. A one-year begin date has the current month number, which
            // matches neither test, so it falls to the else branch.
            if (DateTime.Now.AddMonths(-1).Month == this.HisVlaueInput.BeginDate.Month)
            {
                UiData.OneMonthList.Clear();
                UiData.OneMonthChartList.Clear();
                foreach (HisValueItem item in UiData.ContentList)
                {
                    UiData.OneMonthList.Add(item);
                }
                foreach (TimeValue item in UiData.ChartList)
                {
                    UiData.OneMonthChartList.Add(item);
                }


            }
            else if (DateTime.Now.AddMonths(-3).Month == this.HisVlaueInput.BeginDate.Month)
            {
                UiData.ThreeMonthList.Clear();
                UiData.ThreeMonthChartList.Clear();
                foreach (HisValueItem item in UiData.ContentList)
                {
                    UiData.ThreeMonthList.Add(item);
                }
                foreach (TimeValue item in UiData.ChartList)
                {
                    UiData.ThreeMonthChartList.Add(item);
                }
            }
            else
            {
                UiData.OneYearList.Clear();
                UiData.OneYearChartList.Clear();
                foreach (HisValueItem item in UiData.ContentList)
                {
                    UiData.OneYearList.Add(item);
                }
                foreach (TimeValue item in UiData.ChartList)
                {
                    UiData.OneYearChartList.Add(item);
                }
            }
            this.HomeView.RefreshUI();
        }

        /// <summary>
        /// Returns early if Start has not built the input yet. Otherwise it clears the shown lists.
        /// Tag 1 never queries; it shows whatever the one-month cache holds. Tags 2 and 3 show
        /// their cache if it has rows; if not, they move the dates and query, and PrepareUiData
        /// refreshes the view when the result arrives. Any other tag leaves the lists empty and
        /// does no refresh.
        /// </summary>
        public void UserSelected(int btnTag)
        {
            if (this.HisVlaueInput == null)
            {
                return;
            }
            UiData.ContentList.Clear();
            UiData.ChartList.Clear();
            switch (btnTag)
            {
                case 1:
                    foreach (HisValueItem item in UiData.OneMonthList)
                    {
                        UiData.ContentList.Add(item);
                    }
                    foreach (TimeValue item in UiData.OneMonthChartList)
                    {
                        UiData.ChartList.Add(item);
                    }
                    this.HomeView.RefreshUI();
                    break;
                case 2:
                    if (UiData.ThreeMonthList.Count == 0)
                    {

                        // A begin date three months back is later matched by PrepareUiData against
                        // three months ago, so the result fills the three-month cache.
                        HisVlaueInput.BeginDate = DateTime.Now.AddMonths(-3);
                        HisVlaueInput.EndDate = DateTime.Now;
                        InitData();
                    }
                    else
                    {
                        foreach (HisValueItem item in UiData.ThreeMonthList)
                        {
                            UiData.ContentList.Add(item);
                        }
                        foreach (TimeValue item in UiData.ThreeMonthChartList)
                        {
                            UiData.ChartList.Add(item);
                        }

                        this.HomeView.RefreshUI();
                    }
                    break;
                case 3:
                    if (UiData.OneYearList.Count == 0)
                    {
                        // A begin date one year back has the current month number, so
                        // PrepareUiData stores the result in the one-year cache.
                        HisVlaueInput.BeginDate = DateTime.Now.AddYears(-1);
                        HisVlaueInput.EndDate = DateTime.Now;
                        InitData();
                    }
                    else
                    {
                        foreach (HisValueItem item in UiData.OneYearList)
                        {
                            UiData.ContentList.Add(item);
                        }
                        foreach (TimeValue item in UiData.OneYearChartList)
                        {
                            UiData.ChartList.Add(item);
                        }

                        this.HomeView.RefreshUI();
                    }
                    break;
                default:
                    break;
            }
        }
    }
}
