/*
 * Carries the parameters of an appointment-style stop-loss order as a plain serializable bag of
 * values. A caller fills the properties and hands the object on; nothing here validates, parses or
 * combines them. The constructor stamps the inherited Z_funcCode with this class's own code, so
 * that value is already in place before any property is set. Every property reads and writes one
 * private field directly and is virtual, so a subclass can intercept individual values.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 预约交易日止损委托的输入类
    /// </summary>
    [Serializable]
    public class ICSolteTorAppointmentTransactionAutoStopLossInput : ICBaseInput
    {
        /// <summary>
        /// 客户编号
        /// </summary>
        private String customerNo;
        /// <summary>
        /// 协议号
        /// </summary>
        private String agreementNo;
        /// <summary>
        /// 项目名称
        /// </summary>
        private String projectName;
        /// <summary>
        /// 止损基金代码
        /// </summary>
        private String stopLossFundCode;
        /// <summary>
        /// 交易账户
        /// </summary>
        private String transactionsAccount;
        /// <summary>
        /// 参考指标代码
        /// </summary>
        private String referenceIndexCode;
        /// <summary>
        /// 止损值
        /// </summary>
        private String stopLossValue;
        /// <summary>
        /// 参考基金代码条件
        /// </summary>
        private String fundCodeCondition;
        /// <summary>
        /// 二元逻辑运算
        /// </summary>
        private String binaryOperation;
        /// <summary>
        /// 期望值条件
        /// </summary>
        private String expectValueCondition;
        /// <summary>
        /// 预约方式
        /// </summary>
        private String appointmentStyle;
        /// <summary>
        /// 结束日期
        /// </summary>
        private DateTime endDate;
        /// <summary>
        /// 目标基金代码
        /// </summary>
        private String inFundCode;
        /// <summary>
        /// 目标交易账户
        /// </summary>
        private String transactionAccount2;
        /// <summary>
        /// 止损类型
        /// </summary>
        private String stopLossType;

        /// <summary>
        /// Parameterless, so the type can be created without arguments. Every field except the
        /// inherited code keeps its language default until assigned: null for the strings and
        /// DateTime.MinValue for EndDate.
        /// </summary>
        public ICSolteTorAppointmentTransactionAutoStopLossInput()
        {
            // The string here differs from the one each sibling input class sets (the history
            // stop-loss input sets c1J). A class copied from this one without changing the literal
            // would carry the same code as this request type.
            this.Z_funcCode = "c1K";
        }

        /// <summary>
        /// Plain pass-through to the private field: whatever is assigned, including null or an
        /// empty string, is returned unchanged by the getter.
        /// </summary>
        public virtual String CustomerNo
        {
            get { return this.customerNo; }
            set { this.customerNo = value; }
        }
        public virtual String AgreementNo
        {
            get { return this.agreementNo; }
            set { this.agreementNo = value; }
        }
        public virtual String ProjectName
        {
            get { return this.projectName; }
            set { this.projectName = value; }
        }
        public virtual String StopLossFundCode
        {
            get { return this.stopLossFundCode; }
            set { this.stopLossFundCode = value; }
        }
        public virtual String TransactionsAccount
        {
            get { return this.transactionsAccount; }
            set { this.transactionsAccount = value; }
        }
        public virtual String ReferenceIndexCode
        {
            get { return this.referenceIndexCode; }
            set { this.referenceIndexCode = value; }
        }
        /// <summary>
        /// The stop-loss value and the condition fields below are kept as text exactly as assigned.
        /// No numeric conversion or range check happens in this class, so a malformed value reaches
        /// whoever reads the object unchanged.
        /// </summary>
        public virtual String StopLossValue
        {
            get { return this.stopLossValue; }
            set { this.stopLossValue = value; }
        }
        public virtual String FundCodeCondition
        {
            get { return this.fundCodeCondition; }
            set { this.fundCodeCondition = value; }
        }
        /// <summary>
        /// BinaryOperation is held as free text alongside FundCodeCondition and
        /// ExpectValueCondition. Nothing here ties the three together or checks that they are
        /// filled consistently.
        /// </summary>
        public virtual String BinaryOperation
        {
            get { return this.binaryOperation; }
            set { this.binaryOperation = value; }
        }
        public virtual String ExpectValueCondition
        {
            get { return this.expectValueCondition; }
            set { this.expectValueCondition = value; }
        }
        public virtual String AppointmentStyle
        {
            get { return this.appointmentStyle; }
            set { this.appointmentStyle = value; }
        }
        /// <summary>
        /// EndDate is a value type, so if it is never assigned it holds DateTime.MinValue rather
        /// than null. Looking at it alone, a reader cannot tell "not set" from an explicit minimum
        /// date.
        /// </summary>
        public virtual DateTime EndDate
        {
            get { return this.endDate; }
            set { this.endDate = value; }
        }
        public virtual String InFundCode
        {
            get { return this.inFundCode; }
            set { this.inFundCode = value; }
        }
        /// <summary>
        /// TransactionAccount2 and TransactionsAccount are separate properties backed by separate
        /// fields, so assigning one never changes the other. Both must be set individually.
        /// </summary>
        public virtual String TransactionAccount2
        {
            get { return this.transactionAccount2; }
            set { this.transactionAccount2 = value; }
        }
        /// <summary>
        /// The last of the pass-through properties. Like the others it is virtual with no side
        /// effects, so assignment order among the properties does not matter.
        /// </summary>
        public virtual String StopLossType
        {
            get { return this.stopLossType; }
            set { this.stopLossType = value; }
        }
    }
}
