/*
 * One fund position row of an investment income result, decoded from a byte buffer. Unlike the
 * cash-type rows, it keeps typed values: codes as strings, amounts and ratios as doubles, and the
 * net value date as a DateTime. deserialize reads each field with ReadString, ReadDouble or
 * ReadDate, matching the field's note, from one shared read position.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 个人投资收益-1001结果集域描述
    /// </summary>
    [Serializable]
    public class ICQuarelioQueryInvestIncomeOutputDetail {
        #region 私有域
        private string fundCode;
        private string shareType;
        /// <summary>
        /// Amounts are stored as double, so decoded values carry binary floating-point rounding;
        /// for example, 0.1 is not held exactly.
        /// </summary>
        private double fundBalance;
        private double fundValue;
        private double initialInvestCost;
        private double endInvestCode;
        private double unrealizedIncome;
        private double realizedIncome;
        private double totalIncome;
        private double unrealizedIncomeRatio;
        private double netValue;
        /// <summary>
        /// FundDate stays at DateTime.MinValue until deserialize sets it.
        /// </summary>
        private DateTime fundDate;
        #endregion

        #region 共有属性     
        /// <summary>
        /// 基金代码-C(6);
        /// </summary>
        public virtual string FundCode {
            get { return this.fundCode; }
            set { this.fundCode = value; }
        }

        /// <summary>
        /// 份额类型-C(1);0-前端
        /// </summary>
        public virtual string ShareType {
            get { return this.shareType; }
            set { this.shareType = value; }
        }

        /// <summary>
        /// 基金份额-F9(16,2);
        /// </summary>
        public virtual double FundBalance {
            get { return this.fundBalance; }
            set { this.fundBalance = value; }
        }

        /// <summary>
        /// 基金净值-F9(16,2);
        /// </summary>
        public virtual double FundValue {
            get { return this.fundValue; }
            set { this.fundValue = value; }
        }

        /// <summary>
        /// 期初投入成本-F9(16,2);
        /// </summary>
        public virtual double InitialInvestCost {
            get { return this.initialInvestCost; }
            set { this.initialInvestCost = value; }
        }

        /// <summary>
        /// 期末成本-F9(16,2);
        /// </summary>
        public virtual double EndInvestCode {
            get { return this.endInvestCode; }
            set { this.endInvestCode = value; }
        }

        /// <summary>
        /// 未兑现收益-F9(16,2);
        /// </summary>
        public virtual double UnrealizedIncome {
            get { return this.unrealizedIncome; }
            set { this.unrealizedIncome = value; }
        }

        /// <summary>
        /// 已兑现收益-F9(16,2);
        /// </summary>
        public virtual double RealizedIncome {
            get { return this.realizedIncome; }
            set { this.realizedIncome = value; }
        }

        /// <summary>
        /// 累计收益-F9(16,2);
        /// </summary>
        public virtual double TotalIncome {
            get { return this.totalIncome; }
            set { this.totalIncome = value; }
        }

        /// <summary>
        /// 未兑现收益率-F9(7,4);
        /// </summary>
        public virtual double UnrealizedIncomeRatio {
            get { return this.unrealizedIncomeRatio; }
            set { this.unrealizedIncomeRatio = value; }
        }

        /// <summary>
        /// 最新净值-F9(7,4);
        /// </summary>
        public virtual double NetValue {
            get { return this.netValue; }
            set { this.netValue = value; }
        }

        /// <summary>
        /// 净值日期-D(8);
        /// </summary>
        public virtual DateTime FundDate {
            get { return this.fundDate; }
            set { this.fundDate = value; }
        }

        #endregion

        #region 共有方法
        /// <summary>
        /// Reads twelve fields in the order shown. Every call gets the same readIndex by ref, so
        /// the order and the width arguments together fix where each field sits in buf.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex) {
            // Widths 6 and 1 match the C(6) and C(1) notes on FundCode and ShareType.
            FundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
            ShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
            // The seven money fields pass 16 and 2, the same pair as their F9(16,2) notes.
            FundBalance = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            FundValue = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            InitialInvestCost = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            EndInvestCode = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            UnrealizedIncome = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            RealizedIncome = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            TotalIncome = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            // UnrealizedIncomeRatio and NetValue pass 7 and 4, as in their F9(7,4) notes, while
            // FundValue above uses 16 and 2.
            UnrealizedIncomeRatio = GatewayUtils.ReadDouble(buf, ref readIndex, 7, 4);
            NetValue = GatewayUtils.ReadDouble(buf, ref readIndex, 7, 4);
            // The date is read last with width 8, matching its D(8) note. It is the only field
            // decoded as a DateTime in these row classes.
            FundDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
        }
        #endregion
    }
}
