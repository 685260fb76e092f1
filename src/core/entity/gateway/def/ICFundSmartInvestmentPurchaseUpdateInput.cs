/*
 * Holds the fields of a change request as a serializable object derived from ICBaseInput; its
 * fields match ICFundSmartInvestmentPurchaseInput except that AgreementNo is added and
 * AppointmentName is not present. The constructor sets the inherited Z_funcCode to a value
 * different from those of the purchase and redeem inputs. Every property is a bare get/set with no
 * validation, so unset strings stay null, amounts stay 0 and TerminationDate stays
 * DateTime.MinValue.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICFundSmartInvestmentPurchaseUpdateInput : ICBaseInput
    {
        private String customerNo;
        /// <summary>
        /// Not present on the purchase input; a string property of the same name is what
        /// ICFundSmartInvestmentPurchaseOutput and the query detail classes expose, so a value read
        /// from one of those can be assigned here directly.
        /// </summary>
        private String agreementNo;
        private String transactionsAccount;
        private String fundCode;
        private String shareType;
        private String cycleUnit;
        private String cycleValue;
        /// <summary>
        /// A string here, while the output classes expose TransactionsDate as a DateTime, so moving
        /// a value between them needs an explicit conversion.
        /// </summary>
        private String transactionsDate;
        private String referenceIndexCode;
        private String referenceAverageType;
        private String referenceDeviateThreshold;
        /// <summary>
        /// Doubles with no rounding applied, so an amount such as 100.10 is held as the nearest
        /// binary value rather than exactly.
        /// </summary>
        private double normalAmount;
        private double highAmount;
        private double lowAmount;
        /// <summary>
        /// A free-form string; nothing in this class limits it to particular values.
        /// </summary>
        private String separatelyCalculateFlag;
        private DateTime terminationDate;

        public ICFundSmartInvestmentPurchaseUpdateInput()
        {
            // Set in the constructor so every instance carries it from creation; the purchase and
            // redeem input constructors each assign a different value at the same point.
            Z_funcCode = "c0s";
        }

        public virtual String CustomerNo
        {
			get
			{
                return this.customerNo;
			}
			set
			{
                this.customerNo = value;
			}
        }

        public virtual String AgreementNo
        {
			get
			{
                return this.agreementNo;
			}
			set
			{
                this.agreementNo = value;
			}
        }

        public virtual String TransactionsAccount
        {
			get
			{
                return this.transactionsAccount;
			}
			set
			{
                this.transactionsAccount = value;
			}
        }

        public virtual String FundCode
        {
			get
			{
                return this.fundCode;
			}
			set
			{
                this.fundCode = value;
			}
        }

        public virtual String ShareType
        {
			get
			{
                return this.shareType;
			}
			set
			{
                this.shareType = value;
			}
        }

        public virtual String CycleUnit
        {
			get
			{
                return this.cycleUnit;
			}
			set
			{
                this.cycleUnit = value;
			}
        }

        public virtual String CycleValue
        {
			get
			{
                return this.cycleValue;
			}
			set
			{
                this.cycleValue = value;
			}
        }

        public virtual String TransactionsDate
        {
			get
			{
                return this.transactionsDate;
			}
			set
			{
                this.transactionsDate = value;
			}
        }

        public virtual String ReferenceIndexCode
        {
			get
			{
                return this.referenceIndexCode;
			}
			set
			{
                this.referenceIndexCode = value;
			}
        }

        public virtual String ReferenceAverageType
        {
			get
			{
                return this.referenceAverageType;
			}
			set
			{
                this.referenceAverageType = value;
			}
        }

        public virtual String ReferenceDeviateThreshold
        {
			get
			{
                return this.referenceDeviateThreshold;
			}
			set
			{
                this.referenceDeviateThreshold = value;
			}
        }

        public virtual double NormalAmount
        {
			get
			{
                return this.normalAmount;
			}
			set
			{
                this.normalAmount = value;
			}
        }

        public virtual double HighAmount
        {
			get
			{
                return this.highAmount;
			}
			set
			{
                this.highAmount = value;
			}
        }

        public virtual double LowAmount
        {
			get
			{
                return this.lowAmount;
			}
			set
			{
                this.lowAmount = value;
			}
        }

        public virtual String SeparatelyCalculateFlag
        {
			get
			{
                return this.separatelyCalculateFlag;
			}
			set
			{
                this.separatelyCalculateFlag = value;
			}
        }

        public virtual DateTime TerminationDate
        {
			get
			{
                return this.terminationDate;
			}
			set
			{
                this.terminationDate = value;
			}
        }
    }
}
