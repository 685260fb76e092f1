/*
 * Carries the parameters of a smart-trend investment simulation (date range, investment frequency
 * and amount, tracked index code, timing cycle and moving-average settings) and its result, which
 * sets regular fixed investment beside the smart-trend variant. The result holds totals and rates
 * for both methods plus one row per price date with the invested amount, the index or fund price
 * and both strategies' total assets. Rows are read from a byte buffer by deserialize in a fixed
 * field order, with the read index shared by ref with the caller; the summary fields on the output
 * are set separately.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable()]
	public class ICQuarelioSmartTrendInvestmentTradingSimulatorInput : ICBaseInput
	{
        /// <summary>
        /// Defaults to DateTime.MinValue if never set; nothing here checks it against endDate.
        /// </summary>
        private System.DateTime beginDate;//开始日期

        private System.DateTime endDate;//结束日期

        private string investType;//投资方式，Month : 每月; Week : 每周; Day : 每日

        private double investAmount;//定投金额，最小值大于0

        private string referenceIndexCode;//跟踪指数代码

        private string cycleUnit;//择时周期单位，Day : 日; Week : 周; Mouth : 月

        /// <summary>
        /// A number held as a string, e.g. "3" with CycleUnit Week for a three-week cycle; it is
        /// neither parsed nor checked here.
        /// </summary>
        private string cycleValue;//择时周期数值，指定多少个单位

        private string trendRule;//趋势判断规则

        /// <summary>
        /// The three average settings are free strings with no format enforced in this class.
        /// </summary>
        private string shortAverage;//短期均线

        private string mediumAverage;//中期均线

        private string longAverage;//长期均线

        /// <summary>
        /// The function code is preset, so a new instance only needs its simulation parameters
        /// filled.
        /// </summary>
        public ICQuarelioSmartTrendInvestmentTradingSimulatorInput()
		{
            //默认输入项的功能码
            this.Z_funcCode = "c1j";
        }
        
        public virtual System.DateTime BeginDate
        {
            get
            {
                return beginDate;
            }
            set
            {
                beginDate = value;
            }
        }

        public virtual System.DateTime EndDate
        {
            get
            {
                return endDate;
            }
            set
            {
                endDate = value;
            }
        }

        //投资方式，Month : 每月; Week : 每周; Day : 每日
        public virtual string InvestType
        {
            get
            {
                return investType;
            }
            set
            {
                investType = value;
            }
        }

        //定投金额，最小值大于0
        public virtual double InvestAmount
        {
            // Nothing in this class enforces the minimum; the setter stores 0 or negative values
            // as given.
            get
            {
                return investAmount;
            }
            set
            {
                investAmount = value;
            }
        }

        //跟踪指数代码
        public virtual string ReferenceIndexCode
        {
            get
            {
                return referenceIndexCode;
            }
            set
            {
                referenceIndexCode = value;
            }
        }

        //择时周期单位，Day : 日; Week : 周; Mouth : 月
        public virtual string CycleUnit
        {
            get
            {
                return cycleUnit;
            }
            set
            {
                cycleUnit = value;
            }
        }

        //择时周期数值，指定多少个单位
        public virtual string CycleValue
        {
            // Being a string, an empty or non-numeric value is stored without complaint.
            get
            {
                return cycleValue;
            }
            set
            {
                cycleValue = value;
            }
        }

        //趋势判断规则
        public virtual string TrendRule
        {
            get
            {
                return trendRule;
            }
            set
            {
                trendRule = value;
            }
        }

        //短期均线
        public virtual string ShortAverage
        {
            get
            {
                return shortAverage;
            }
            set
            {
                shortAverage = value;
            }
        }

        //中期均线
        public virtual string MediumAverage
        {
            get
            {
                return mediumAverage;
            }
            set
            {
                mediumAverage = value;
            }
        }

        //长期均线
        public virtual string LongAverage
        {
            get
            {
                return longAverage;
            }
            set
            {
                longAverage = value;
            }
        }

	}

    [Serializable()]
	public class ICQuarelioSmartTrendInvestmentTradingSimulatorOutput : ICBaseOutput
	{
        private System.DateTime beginDate;//开始日期

        private System.DateTime endDate;//结束日期

        private double totalInvestAmount;//总投入资金

        private double fixedInvestmentTotalAssets;//定期定额投资总资产

        private double smartTrendInvestmentTotalAssets;//智能趋势定投总资产

        /// <summary>
        /// Rates are doubles with no unit fixed here; nothing in this class shows whether 0.05 or 5
        /// stands for five percent.
        /// </summary>
        private double fixedInvestmentIncomeRate;//定期定额投资收益率

        private double smartTrendInvestmentIncomeRate;//智能趋势定投收益率

        /// <summary>
        /// Created with the object and never reassigned, so Detail is never null and starts empty.
        /// </summary>
        private System.Collections.Generic.IList<ICQuarelioSmartTrendInvestmentTradingSimulatorOutputDetail> detail = new System.Collections.Generic.List<ICQuarelioSmartTrendInvestmentTradingSimulatorOutputDetail>();

        public ICQuarelioSmartTrendInvestmentTradingSimulatorOutput()
		{
        }
        
        public virtual System.DateTime BeginDate
        {
            get
            {
                return beginDate;
            }
            set
            {
                beginDate = value;
            }
        }

        public virtual System.DateTime EndDate
        {
            get
            {
                return endDate;
            }
            set
            {
                endDate = value;
            }
        }

        public virtual double TotalInvestAmount
        {
            get
            {
                return totalInvestAmount;
            }
            set
            {
                totalInvestAmount = value;
            }
        }

        public virtual double FixedInvestmentTotalAssets
        {
            get
            {
                return fixedInvestmentTotalAssets;
            }
            set
            {
                fixedInvestmentTotalAssets = value;
            }
        }

        public virtual double SmartTrendInvestmentTotalAssets
        {
            get
            {
                return smartTrendInvestmentTotalAssets;
            }
            set
            {
                smartTrendInvestmentTotalAssets = value;
            }
        }

        public virtual double FixedInvestmentIncomeRate
        {
            get
            {
                return fixedInvestmentIncomeRate;
            }
            set
            {
                fixedInvestmentIncomeRate = value;
            }
        }

        public virtual double SmartTrendInvestmentIncomeRate
        {
            get
            {
                return smartTrendInvestmentIncomeRate;
            }
            set
            {
                smartTrendInvestmentIncomeRate = value;
            }
        }

        /// <summary>
        /// Getter only: rows are added to this list, not replaced.
        /// </summary>
        public virtual System.Collections.Generic.IList<ICQuarelioSmartTrendInvestmentTradingSimulatorOutputDetail> Detail
        {
            get
            {
                return detail;
            }
        }

	}

    /// <summary>
    /// One price date in the simulation, with both strategies' assets side by side.
    /// </summary>
    [Serializable()]
	public class ICQuarelioSmartTrendInvestmentTradingSimulatorOutputDetail 
	{
        private System.DateTime priceDate;//日期

        private double totalInvestAmount;//投入资金

        private double referenceIndexCodeValue;//跟踪指数或原基金现价

        private double fixedInvestmentTotalAssets;//定期定额投资总资产

        private double smartTrendInvestmentTotalAssets;//智能趋势定投总资产

        public ICQuarelioSmartTrendInvestmentTradingSimulatorOutputDetail()
		{
        }
        
        public virtual System.DateTime PriceDate
        {
            get
            {
                return priceDate;
            }
            set
            {
                priceDate = value;
            }
        }

        public virtual double TotalInvestAmount
        {
            get
            {
                return totalInvestAmount;
            }
            set
            {
                totalInvestAmount = value;
            }
        }

        /// <summary>
        /// The row holds one price value and does not record whether it came from the index or the
        /// fund.
        /// </summary>
        public virtual double ReferenceIndexCodeValue
        {
            get
            {
                return referenceIndexCodeValue;
            }
            set
            {
                referenceIndexCodeValue = value;
            }
        }

        public virtual double FixedInvestmentTotalAssets
        {
            get
            {
                return fixedInvestmentTotalAssets;
            }
            set
            {
                fixedInvestmentTotalAssets = value;
            }
        }

        public virtual double SmartTrendInvestmentTotalAssets
        {
            get
            {
                return smartTrendInvestmentTotalAssets;
            }
            set
            {
                smartTrendInvestmentTotalAssets = value;
            }
        }

        /// <summary>
        /// Reads five fields in a fixed order from the shared readIndex passed by ref; each call
        /// continues where the last stopped, so reordering these lines would put bytes into the
        /// wrong properties.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
		{
            // Unlike the combined simulator rows, which keep the date as a string, this row turns
            // it into a DateTime through ReadDate with 8.
            this.PriceDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            this.TotalInvestAmount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            // The price uses 12 and 4 where the money fields use 16 and 2; keep each field's
            // arguments when editing the sequence.
            this.ReferenceIndexCodeValue = GatewayUtils.ReadDouble(buf, ref readIndex, 12, 4);
            this.FixedInvestmentTotalAssets = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            // Last read of the row; readIndex is left after it for the caller's next read.
            this.SmartTrendInvestmentTotalAssets = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
        }

	}

}
