/*
 * Holds one smart-investment plan record from a query result and fills itself from a byte buffer.
 * deserialize reads every field in a fixed sequence through GatewayUtils, sharing one readIndex
 * that is passed by reference from call to call, so each field is read from wherever the previous
 * one left the position. The properties are plain virtual pass-throughs. Unlike the request and
 * reply classes it has no base class, and deserialize is its only behaviour. A caller holding
 * several records can call deserialize repeatedly on fresh instances with the same index variable,
 * because the index is left after the last field.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 查询旺财智能投服务的结果输出类
    /// </summary>
    [Serializable]
    public class ICSolteTorWisdomInvestmentTransQueryOutputDetail
    {
        /// <summary>
        /// 协议号
        /// </summary>
        private String agreementNo;
        /// <summary>
        /// 项目名称
        /// </summary>
        private String projectName;
        /// <summary>
        /// 交易账户
        /// </summary>
        private String transactionsAccount;
        /// <summary>
        /// 产品代码
        /// </summary>
        private String outFundCode;
        /// <summary>
        /// 目标代码
        /// </summary>
        private String inFundCode;
        /// <summary>
        /// 开户日期
        /// </summary>
        private DateTime openDate;
        /// <summary>
        /// 签约状态
        /// </summary>
        private String agreementState;
        /// <summary>
        /// 最后交易日期
        /// </summary>
        private DateTime lastTransactionDate;
        /// <summary>
        /// 止盈模式
        /// </summary>
        private String stopWinModel;
        /// <summary>
        /// 止盈比例
        /// </summary>
        private String stopWinRate;
        /// <summary>
        /// 追加阀值1
        /// </summary>
        private String firstAddThresholdValue;
        /// <summary>
        /// 追加阀值2
        /// </summary>
        private String secondAddThresholdValue;
        /// <summary>
        /// 追加阀值3
        /// </summary>
        private String thirdAddThresholdValue;
        /// <summary>
        /// 追加阀值1倍数
        /// </summary>
        private String firstAddQuotiety;
        /// <summary>
        /// 追加阀值2倍数
        /// </summary>
        private String secondAddQuotiety;
        /// <summary>
        /// 追加阀值3倍数
        /// </summary>
        private String thirdAddQuotiety;
        /// <summary>
        /// 周期单位
        /// </summary>
        private String cycleUnit;
        /// <summary>
        /// 周期值
        /// </summary>
        private String cycleValue;
        /// <summary>
        /// 交易日期
        /// </summary>
        private String transactionsDate;
        /// <summary>
        /// 操作次数
        /// </summary>
        private int operateCount;
        /// <summary>
        /// 成功次数
        /// </summary>
        private int successCount;
        /// <summary>
        /// 失败次数
        /// </summary>
        private int failCount;
        /// <summary>
        /// 预期收益
        /// </summary>
        private double investIncome;
        /// <summary>
        /// 金额
        /// </summary>
        private double amount;
        /// <summary>
        /// 可用数量
        /// </summary>
        private double availableValue;

        /// <summary>
        /// Parameterless, so an empty instance can be created first and then filled by deserialize.
        /// Until then strings are null, dates are DateTime.MinValue and the numbers are 0.
        /// </summary>
        public ICSolteTorWisdomInvestmentTransQueryOutputDetail() { }

        /// <summary>
        /// The caller supplies the buffer and the starting position. readIndex is updated in place,
        /// so after a complete run it no longer points at this record but just past AvailableValue.
        /// Values are assigned through the virtual setters, so a subclass overriding a setter sees
        /// each value as it is read.
        /// </summary>
        public virtual void deserialize(byte[] buf,ref int readIndex)
        {
            // The order of these calls is the wire layout: reordering, inserting or removing a
            // line, or changing any numeric argument, changes where every later field is read
            // from. The same layout must hold on the sending side.
            this.AgreementNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2 );
            this.ProjectName = GatewayUtils.ReadLongString(buf, ref readIndex, 2 );
            this.TransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2 );
            // The two fund codes are read with ReadString and the same argument, unlike the
            // account and project fields above, which use ReadLongString.
            this.OutFundCode = GatewayUtils.ReadString(buf, ref readIndex, 6 );
            this.InFundCode = GatewayUtils.ReadString(buf, ref readIndex, 6 );
            // The dates are decoded by ReadDate straight into DateTime values, unlike
            // TransactionsDate further down, which stays a string.
            this.OpenDate = GatewayUtils.ReadDate(buf, ref readIndex, 8 );
            // AgreementState is read between the two dates, which keeps the layout order. It is
            // stored as text with no mapping to a fixed set of states.
            this.AgreementState = GatewayUtils.ReadString(buf, ref readIndex, 1 );
            this.LastTransactionDate = GatewayUtils.ReadDate(buf, ref readIndex, 8 );
            // StopWinModel comes through ReadString while StopWinRate and the three thresholds
            // after it come through ReadLongString. The choice of reader per field is part of the
            // layout.
            this.StopWinModel = GatewayUtils.ReadString(buf, ref readIndex, 1 );
            this.StopWinRate = GatewayUtils.ReadLongString(buf, ref readIndex, 2 );
            this.FirstAddThresholdValue = GatewayUtils.ReadLongString(buf, ref readIndex, 2 );
            this.SecondAddThresholdValue = GatewayUtils.ReadLongString(buf, ref readIndex, 2 );
            this.ThirdAddThresholdValue = GatewayUtils.ReadLongString(buf, ref readIndex, 2 );
            // The three multipliers are read back to back in first, second, third order, matching
            // the thresholds just before them position for position.
            this.FirstAddQuotiety = GatewayUtils.ReadString(buf, ref readIndex, 3 );
            this.SecondAddQuotiety = GatewayUtils.ReadString(buf, ref readIndex, 3 );
            this.ThirdAddQuotiety = GatewayUtils.ReadString(buf, ref readIndex, 3 );
            // CycleUnit and CycleValue are read as separate strings with different arguments.
            // Nothing here checks that they form a sensible period.
            this.CycleUnit = GatewayUtils.ReadString(buf, ref readIndex, 1 );
            this.CycleValue = GatewayUtils.ReadString(buf, ref readIndex, 2 );
            // TransactionsDate is read as a string, not with ReadDate, so its content is kept
            // exactly as received.
            this.TransactionsDate = GatewayUtils.ReadString(buf, ref readIndex, 2 );
            // The three counters are read as integers with the same argument, into int properties.
            // Nothing checks that SuccessCount plus FailCount equals OperateCount.
            this.OperateCount = GatewayUtils.ReadInteger(buf, ref readIndex, 8 );
            this.SuccessCount = GatewayUtils.ReadInteger(buf, ref readIndex, 8 );
            this.FailCount = GatewayUtils.ReadInteger(buf, ref readIndex, 8 );
            // The last three fields are read by ReadDouble with identical arguments into double
            // properties, so any decimal amount is held as binary floating point.
            this.InvestIncome = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2 );
            this.Amount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2 );
            // AvailableValue is the final field. When this returns, readIndex sits just after it,
            // which is where the next record or field in the buffer would start.
            this.AvailableValue = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2 );
        }

        #region Property

        /// <summary>
        /// 协议号
        /// </summary>
        public virtual String AgreementNo
        {
            get { return this.agreementNo; }
            set { this.agreementNo = value; }
        }

        /// <summary>
        /// 项目名称
        /// </summary>
        public virtual String ProjectName
        {
            get { return this.projectName; }
            set { this.projectName = value; }
        }

        /// <summary>
        /// 交易账户
        /// </summary>
        public virtual String TransactionsAccount
        {
            get { return this.transactionsAccount; }
            set { this.transactionsAccount = value; }
        }

        /// <summary>
        /// 产品代码
        /// </summary>
        public virtual String OutFundCode
        {
            get { return this.outFundCode; }
            set { this.outFundCode = value; }
        }

        /// <summary>
        /// 目标代码
        /// </summary>
        public virtual String InFundCode
        {
            get { return this.inFundCode; }
            set { this.inFundCode = value; }
        }

        /// <summary>
        /// 开户日期
        /// </summary>
        public virtual DateTime OpenDate
        {
            get { return this.openDate; }
            set { this.openDate = value; }
        }

        /// <summary>
        /// 签约状态
        /// </summary>
        public virtual String AgreementState
        {
            get { return this.agreementState; }
            set { this.agreementState = value; }
        }

        /// <summary>
        /// 最后交易日期
        /// </summary>
        public virtual DateTime LastTransactionDate
        {
            get { return this.lastTransactionDate; }
            set { this.lastTransactionDate = value; }
        }

        /// <summary>
        /// 止盈模式
        /// </summary>
        public virtual String StopWinModel
        {
            get { return this.stopWinModel; }
            set { this.stopWinModel = value; }
        }

        /// <summary>
        /// 止盈比例
        /// </summary>
        public virtual String StopWinRate
        {
            get { return this.stopWinRate; }
            set { this.stopWinRate = value; }
        }

        /// <summary>
        /// 追加阀值1
        /// </summary>
        public virtual String FirstAddThresholdValue
        {
            get { return this.firstAddThresholdValue; }
            set { this.firstAddThresholdValue = value; }
        }

        /// <summary>
        /// 追加阀值2
        /// </summary>
        public virtual String SecondAddThresholdValue
        {
            get { return this.secondAddThresholdValue; }
            set { this.secondAddThresholdValue = value; }
        }

        /// <summary>
        /// 追加阀值3
        /// </summary>
        public virtual String ThirdAddThresholdValue
        {
            get { return this.thirdAddThresholdValue; }
            set { this.thirdAddThresholdValue = value; }
        }

        /// <summary>
        /// 追加阀值1倍数
        /// </summary>
        public virtual String FirstAddQuotiety
        {
            get { return this.firstAddQuotiety; }
            set { this.firstAddQuotiety = value; }
        }

        /// <summary>
        /// 追加阀值2倍数
        /// </summary>
        public virtual String SecondAddQuotiety
        {
            get { return this.secondAddQuotiety; }
            set { this.secondAddQuotiety = value; }
        }

        /// <summary>
        /// 追加阀值3倍数
        /// </summary>
        public virtual String ThirdAddQuotiety
        {
            get { return this.thirdAddQuotiety; }
            set { this.thirdAddQuotiety = value; }
        }

        /// <summary>
        /// 周期单位
        /// </summary>
        public virtual String CycleUnit
        {
            get { return this.cycleUnit; }
            set { this.cycleUnit = value; }
        }

        /// <summary>
        /// 周期值
        /// </summary>
        public virtual String CycleValue
        {
            get { return this.cycleValue; }
            set { this.cycleValue = value; }
        }

        /// <summary>
        /// 交易日期
        /// </summary>
        public virtual String TransactionsDate
        {
            get { return this.transactionsDate; }
            set { this.transactionsDate = value; }
        }

        /// <summary>
        /// 操作次数
        /// </summary>
        public virtual int OperateCount
        {
            // The counters are settable like every other property, so a value assigned after
            // deserialize replaces the one read from the buffer.
            get { return this.operateCount; }
            set { this.operateCount = value; }
        }

        /// <summary>
        /// 成功次数
        /// </summary>
        public virtual int SuccessCount
        {
            get { return this.successCount; }
            set { this.successCount = value; }
        }

        /// <summary>
        /// 失败次数
        /// </summary>
        public virtual int FailCount
        {
            get { return this.failCount; }
            set { this.failCount = value; }
        }

        /// <summary>
        /// 预期收益
        /// </summary>
        public virtual double InvestIncome
        {
            get { return this.investIncome; }
            set { this.investIncome = value; }
        }

        /// <summary>
        /// 金额
        /// </summary>
        public virtual double Amount
        {
            get { return this.amount; }
            set { this.amount = value; }
        }

        /// <summary>
        /// 可用数量
        /// </summary>
        public virtual double AvailableValue
        {
            get { return this.availableValue; }
            set { this.availableValue = value; }
        }
        #endregion
    }
}
