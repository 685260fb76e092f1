/*
 * Income summary for one fund code in the cash-type investment income reply. It holds the fund
 * code and six money values as strings, and deserialize fills them with seven ReadLongString calls
 * in a fixed order.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 现金类个人投资收益查询-分基金代码收益
    /// </summary>
    [Serializable]
    public class ICQuarelioQueryInvestIncomeCashOutputFundCodeStatDetail
    {
        #region 私有域
        /// <summary>
        /// This row has no account or seat fields, because its values are grouped by fund code
        /// only.
        /// </summary>
        private string fundCode;
        private string beginAssetsBalance;
        private string increaseCostSum;
        private string reduceCostSum;
        private string endAssetsBalance;
        private string incomeSum;
        private string incomeRate;
        #endregion

        #region 共有属性     
        /// <summary>
        /// 基金代码-V(128);
        /// </summary>
        public virtual string FundCode
        {
            get { return this.fundCode; }
            set { this.fundCode = value; }
        }

        /// <summary>
        /// 期初资产余额-V(128);
        /// </summary>
        public virtual string BeginAssetsBalance
        {
            get { return this.beginAssetsBalance; }
            set { this.beginAssetsBalance = value; }
        }

        /// <summary>
        /// 投入成本合计-V(128);
        /// </summary>
        public virtual string IncreaseCostSum
        {
            get { return this.increaseCostSum; }
            set { this.increaseCostSum = value; }
        }

        /// <summary>
        /// 写出/已兑现收益合计-V(128);
        /// </summary>
        public virtual string ReduceCostSum
        {
            get { return this.reduceCostSum; }
            set { this.reduceCostSum = value; }
        }

        /// <summary>
        /// 期末资产余额总和-V(128);
        /// </summary>
        public virtual string EndAssetsBalance
        {
            get { return this.endAssetsBalance; }
            set { this.endAssetsBalance = value; }
        }

        /// <summary>
        /// 累计投资收益合计-V(128);
        /// </summary>
        public virtual string IncomeSum
        {
            get { return this.incomeSum; }
            set { this.incomeSum = value; }
        }

        /// <summary>
        /// 投资收益率-V(128);
        /// </summary>
        public virtual string IncomeRate
        {
            get { return this.incomeRate; }
            set { this.incomeRate = value; }
        }

        #endregion

        #region 共有方法
        /// <summary>
        /// Reads FundCode first, then the six money fields in the same order as the income row and
        /// the per-account row. readIndex is shared by ref, so the caller must place it at this
        /// row's first byte and continue from wherever these reads leave it.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            FundCode = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            BeginAssetsBalance = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            IncreaseCostSum = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            ReduceCostSum = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            EndAssetsBalance = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            IncomeSum = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // IncomeRate is text here, unlike UnrealizedIncomeRatio in the investment income row,
            // which is decoded as a double with the pair 7 and 4.
            IncomeRate = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
        }
        #endregion
    }
}
