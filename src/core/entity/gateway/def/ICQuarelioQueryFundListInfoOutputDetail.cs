/*
 * One row of the recommended fund list, decoded from a byte buffer. All twenty-five values are
 * kept as strings, including net values, rates and dates, so no numeric parsing happens here.
 * deserialize fills every property in a fixed order from one shared read position. It uses
 * ReadString with a width for the short codes and ReadLongString for the rest.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 基金备选列表-推荐基金-结果集域
    /// </summary>
    [Serializable]
    public class ICQuarelioQueryFundListInfoOutputDetail {
        #region 私有域
        private string fundCode;
        private string fundName;
        private string shareType;
        private string tano;
        private string fundType;
        private string currency;
        /// <summary>
        /// Net values and rates are stored as text exactly as decoded, so callers that need
        /// arithmetic must parse them themselves.
        /// </summary>
        private string netValue;
        private string totalNetValue;
        private string priceDate;
        private string cstar3;
        private string changeRate;
        /// <summary>
        /// The Support flags use the codes in their notes: 0 means supported and 1 not supported,
        /// and purchase, trend investing and trading can also be 2 for paused. They stay
        /// one-character strings and are never mapped to enums here.
        /// </summary>
        private string supportPurchase;
        private string supportFixedInvest;
        private string supportSmartInvest;
        private string supportSmartTrendInvest;
        /// <summary>
        /// The returns for this year, three years and since inception are read one after another,
        /// after the four Support flags.
        /// </summary>
        private string fundThisYearReturnRate;
        private string fundThreeYearReturnRate;
        private string fundReturnRate;
        /// <summary>
        /// CustomerScore is text here, while the scoring request sends its Score as a double.
        /// </summary>
        private string customerScore;
        private string supportTrade;
        private string followFund;
        private string minAmount;
        private string fundOneMonthReturnRate;
        private string fundThreeMonthReturnRate;
        private string fundOneYearReturnRate; 
        #endregion

        #region 共有属性  
        /// <summary>
        /// 基金代码-C(6);
        /// </summary>
        public virtual string FundCode{
            get { return this.fundCode; }
            set { this.fundCode = value; }
        }

        /// <summary>
        /// 基金简称-V(64);
        /// </summary>
        public virtual string FundName{
            get { return this.fundName; }
            set { this.fundName = value; }
        }

        /// <summary>
        /// 份额类型-C(1);0-前端
        /// </summary>
        public virtual string ShareType{
            get { return this.shareType; }
            set { this.shareType = value; }
        }

        /// <summary>
        /// TA代码
        /// </summary>
        public virtual string Tano{
            get { return this.tano; }
            set { this.tano = value; }
        }

        /// <summary>
        /// 基金类型
        /// </summary>
        public virtual string FundType{
            get { return this.fundType; }
            set { this.fundType = value; }
        }

        /// <summary>
        /// 币种
        /// </summary>
        public virtual string Currency{
            get { return this.currency; }
            set { this.currency = value; }
        }

        /// <summary>
        /// 基金净值
        /// </summary>
        public virtual string NetValue{
            get { return this.netValue; }
            set { this.netValue = value; }
        }

        /// <summary>
        /// 累计净值
        /// </summary>
        public virtual string TotalNetValue{
            get { return this.totalNetValue; }
            set { this.totalNetValue = value; }
        }

        /// <summary>
        /// 净值日期
        /// </summary>
        public virtual string PriceDate{
            get { return this.priceDate; }
            set { this.priceDate = value; }
        }

        /// <summary>
        /// 基金风险等级
        /// </summary>
        public virtual string Cstar3{
            get { return this.cstar3; }
            set { this.cstar3 = value; }
        }

        /// <summary>
        /// 日增长率
        /// </summary>
        public virtual string ChangeRate{
            get { return this.changeRate; }
            set { this.changeRate = value; }
        }

        /// <summary>
        /// 是否支持即时申购-C(1);0：支持;1：不支持;2：暂停
        /// </summary>
        public virtual string SupportPurchase{
            get { return this.supportPurchase; }
            set { this.supportPurchase = value; }
        }

        /// <summary>
        /// 是否支持定期定额-C(1);0：支持;1：不支持
        /// </summary>
        public virtual string SupportFixedInvest{
            get { return this.supportFixedInvest; }
            set { this.supportFixedInvest = value; }
        }

        /// <summary>
        /// 是否支持智能定投-C(1);0：支持;1：不支持
        /// </summary>
        public virtual string SupportSmartInvest{
            get { return this.supportSmartInvest; }
            set { this.supportSmartInvest = value; }
        }

        /// <summary>
        /// 是否支持智能趋势投资-C(1);0：支持;1：不支持;2：暂停
        /// </summary>
        public virtual string SupportSmartTrendInvest{
            get { return this.supportSmartTrendInvest; }
            set { this.supportSmartTrendInvest = value; }
        }

        /// <summary>
        /// 当年以来收益率
        /// </summary>
        public virtual string FundThisYearReturnRate{
            get { return this.fundThisYearReturnRate; }
            set { this.fundThisYearReturnRate = value; }
        }

        /// <summary>
        /// 三年以来收益率
        /// </summary>
        public virtual string FundThreeYearReturnRate{
            get { return this.fundThreeYearReturnRate; }
            set { this.fundThreeYearReturnRate = value; }
        }

        /// <summary>
        /// 成立以来收益率
        /// </summary>
        public virtual string FundReturnRate{
            get { return this.fundReturnRate; }
            set { this.fundReturnRate = value; }
        }

        /// <summary>
        /// 用户评分单
        /// </summary>
        public virtual string CustomerScore{
            get { return this.customerScore; }
            set { this.customerScore = value; }
        }

        /// <summary>
        /// 是否支持交易-C(1);0：支持;1：不支持;2：暂停
        /// </summary>
        public virtual string SupportTrade{
            get { return this.supportTrade; }
            set { this.supportTrade = value; }
        }

        /// <summary>
        /// 是否关注-C(1);1：关注
        /// </summary>
        public virtual string FollowFund{
            get { return this.followFund; }
            set { this.followFund = value; }
        }

        /// <summary>
        /// 最低起点金额
        /// </summary>
        public virtual string MinAmount{
            get { return this.minAmount; }
            set { this.minAmount = value; }
        }

        /// <summary>
        /// 最近一个月收益率
        /// </summary>
        public virtual string FundOneMonthReturnRate{
            get { return this.fundOneMonthReturnRate; }
            set { this.fundOneMonthReturnRate = value; }
        }

        /// <summary>
        /// 最近三个月收益率
        /// </summary>
        public virtual string FundThreeMonthReturnRate{
            get { return this.fundThreeMonthReturnRate; }
            set { this.fundThreeMonthReturnRate = value; }
        }

        /// <summary>
        /// 最近一年收益率
        /// </summary>
        public virtual string FundOneYearReturnRate
        {
            get { return this.fundOneYearReturnRate; }
            set { this.fundOneYearReturnRate = value; }
        }

        #endregion

        #region 共有方法
        /// <summary>
        /// Fills this row from buf, starting at readIndex. The same readIndex is passed by ref to
        /// every read, so the order of the statements decides which bytes each property takes.
        /// Moving, adding or dropping a line shifts every later field. The caller must place
        /// readIndex at the start of the row, because nothing here checks the length of buf or the
        /// starting value.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            // Width 6 matches the C(6) note on FundCode. The value goes through the virtual
            // property setter, so a subclass that overrides FundCode sees it.
            FundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
            // The name and the other fields with no fixed C(n) width in their notes are read with
            // ReadLongString and the argument 2, unlike the short codes around them.
            FundName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // ShareType takes width 1, matching its C(1) note. Tano takes 2 and Currency takes 3,
            // though their notes give no width.
            ShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
            Tano = GatewayUtils.ReadString(buf, ref readIndex, 2);
            FundType = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Currency = GatewayUtils.ReadString(buf, ref readIndex, 3);
            NetValue = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            TotalNetValue = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // PriceDate stays a string rather than being read with ReadDate, unlike FundDate in
            // the investment income row.
            PriceDate = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Cstar3 = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            ChangeRate = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // These four one-character flags are read back to back, so they must stay in this
            // order: SupportPurchase, SupportFixedInvest, SupportSmartInvest,
            // SupportSmartTrendInvest.
            SupportPurchase = GatewayUtils.ReadString(buf, ref readIndex, 1);
            SupportFixedInvest = GatewayUtils.ReadString(buf, ref readIndex, 1);
            SupportSmartInvest = GatewayUtils.ReadString(buf, ref readIndex, 1);
            SupportSmartTrendInvest = GatewayUtils.ReadString(buf, ref readIndex, 1);
            FundThisYearReturnRate = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            FundThreeYearReturnRate = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            FundReturnRate = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            CustomerScore = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // SupportTrade and FollowFund sit between CustomerScore and MinAmount in the buffer,
            // not next to the other flags.
            SupportTrade = GatewayUtils.ReadString(buf, ref readIndex, 1);
            FollowFund = GatewayUtils.ReadString(buf, ref readIndex, 1);
            MinAmount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // The one-month, three-month and one-year returns are the last three reads. Any data
            // that follows this row in buf starts wherever these reads leave readIndex.
            FundOneMonthReturnRate = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            FundThreeMonthReturnRate = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            FundOneYearReturnRate = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
        }
        #endregion
    }
}
