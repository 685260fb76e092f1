/*
 * Carries the parameters for opening a transform-mode smart-investment plan, one that moves
 * between an out fund and an in fund, as a serializable value bag. The stop-win, threshold and
 * cycle settings are the same fields as in the purchase input. The constructor stamps the
 * inherited Z_funcCode with this class's own code. Every property is a virtual pass-through with
 * no validation or conversion.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// Like the purchase input there is no AgreementNo: the request identifies the customer,
    /// project and account only.
    /// </summary>
    [Serializable]
    public class ICSolteTorWisdomInvestmentTransformInput : ICBaseInput
    {
        /// <summary>
        /// 客户编号
        /// </summary>
        private String customerNo;
        /// <summary>
        /// 项目名称
        /// </summary>
        private String projectName;
        /// <summary>
        /// 交易账户
        /// </summary>
        private String transactionsAccount;
        /// <summary>
        /// 目标基金代码
        /// </summary>
        private String inFundCode;
        /// <summary>
        /// 转换基金代码
        /// </summary>
        private String outFundCode;
        /// <summary>
        /// 止盈模式
        /// </summary>
        private String stopWinModel;
        /// <summary>
        /// 止盈比例
        /// </summary>
        private String stopWinRate;
        /// <summary>
        /// 追加阀值开关
        /// </summary>
        private String addThresholdIsOn;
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
        /// 金额
        /// </summary>
        private double amount;

        /// <summary>
        /// Parameterless. String settings start null and Amount starts at 0 until assigned.
        /// </summary>
        public ICSolteTorWisdomInvestmentTransformInput()
        {
            // Differs from the purchase input's code (c1E), which is what separates these two
            // otherwise similar requests.
            this.Z_funcCode = "c1F";
        }

        public virtual String CustomerNo
        {
            get { return this.customerNo; }
            set { this.customerNo = value; }
        }
        public virtual String ProjectName
        {
            get { return this.projectName; }
            set { this.projectName = value; }
        }
        public virtual String TransactionsAccount
        {
            get { return this.transactionsAccount; }
            set { this.transactionsAccount = value; }
        }
        /// <summary>
        /// InFundCode and OutFundCode are separate strings. Nothing here checks that both are set
        /// or that they differ from each other.
        /// </summary>
        public virtual String InFundCode
        {
            get { return this.inFundCode; }
            set { this.inFundCode = value; }
        }
        public virtual String OutFundCode
        {
            get { return this.outFundCode; }
            set { this.outFundCode = value; }
        }
        public virtual String StopWinModel
        {
            get { return this.stopWinModel; }
            set { this.stopWinModel = value; }
        }
        public virtual String StopWinRate
        {
            get { return this.stopWinRate; }
            set { this.stopWinRate = value; }
        }
        /// <summary>
        /// The switch is a string, not a bool, and is not linked to the threshold values below.
        /// Each must be set on its own.
        /// </summary>
        public virtual String AddThresholdIsOn
        {
            get { return this.addThresholdIsOn; }
            set { this.addThresholdIsOn = value; }
        }
        /// <summary>
        /// The three thresholds pair with the three multipliers below by position only. There is no
        /// check on completeness or ordering between them.
        /// </summary>
        public virtual String FirstAddThresholdValue
        {
            get { return this.firstAddThresholdValue; }
            set { this.firstAddThresholdValue = value; }
        }
        public virtual String SecondAddThresholdValue
        {
            get { return this.secondAddThresholdValue; }
            set { this.secondAddThresholdValue = value; }
        }
        public virtual String ThirdAddThresholdValue
        {
            get { return this.thirdAddThresholdValue; }
            set { this.thirdAddThresholdValue = value; }
        }
        public virtual String FirstAddQuotiety
        {
            get { return this.firstAddQuotiety; }
            set { this.firstAddQuotiety = value; }
        }
        public virtual String SecondAddQuotiety
        {
            get { return this.secondAddQuotiety; }
            set { this.secondAddQuotiety = value; }
        }
        public virtual String ThirdAddQuotiety
        {
            get { return this.thirdAddQuotiety; }
            set { this.thirdAddQuotiety = value; }
        }
        /// <summary>
        /// Cycle unit and cycle value are kept independently as text. No period is computed here.
        /// </summary>
        public virtual String CycleUnit
        {
            get { return this.cycleUnit; }
            set { this.cycleUnit = value; }
        }
        public virtual String CycleValue
        {
            get { return this.cycleValue; }
            set { this.cycleValue = value; }
        }
        /// <summary>
        /// String, not DateTime, unlike the same-named property on the reply classes.
        /// </summary>
        public virtual String TransactionsDate
        {
            get { return this.transactionsDate; }
            set { this.transactionsDate = value; }
        }
        /// <summary>
        /// Double defaulting to 0 when not assigned, so a missing amount is indistinguishable from
        /// zero.
        /// </summary>
        public virtual double Amount
        {
            get { return this.amount; }
            set { this.amount = value; }
        }
    }
}
