/*
 * One row of money fund net value history in the recommended fund list reply. It holds seven text
 * values and decodes them in deserialize from one shared read position. The six-character fund
 * code is read with ReadString, and the other six fields with ReadLongString.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 基金备选列表-推荐基金-货币基金历史净值
    /// </summary>
    [Serializable]
    public class ICQuarelioQueryFundListInfoOutputMoneyFundNetValueDetail {
        #region 私有域
        private string fundCode;
        private string fundName;
        private string netValue;
        private string totalNetValue;
        private string priceDate;
        /// <summary>
        /// Income per ten thousand fund units and the annualized yield are kept as text, exactly as
        /// decoded.
        /// </summary>
        private string incomePerWan;
        private string incomeRatePerYear;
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
        /// 每万份基金份额收益
        /// </summary>
        public virtual string IncomePerWan{
            get { return this.incomePerWan; }
            set { this.incomePerWan = value; }
        }

        /// <summary>
        /// 基金年化收益
        /// </summary>
        public virtual string IncomeRatePerYear {
            get { return this.incomeRatePerYear; }
            set { this.incomeRatePerYear = value; }
        }
        #endregion

        #region 共有方法
        /// <summary>
        /// Reads the seven fields in the order shown, starting at readIndex. Because readIndex is
        /// passed by ref to each call, reordering the lines changes which bytes each property
        /// receives. Unlike the general fund row, this row has no share type, flag or return rate
        /// fields.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            FundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
            FundName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            NetValue = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            TotalNetValue = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            PriceDate = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            IncomePerWan = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // IncomeRatePerYear is the last field of this row.
            IncomeRatePerYear = GatewayUtils.ReadLongString(buf, ref readIndex, 2);

        }
        #endregion
    }
}
