/*
 * Holds one record decoded from a byte buffer by deserialize, which fills the properties in a
 * fixed order from buf, passing readIndex by reference to each GatewayUtils read so every read
 * begins wherever the previous one left it. The fields are those of
 * ICFundSmartInvestmentQueryOutputDetail without SeparatelyCalculateFlag, AssetsBalance and
 * Income, so the two read sequences diverge from the read after LowAmount onward and one class
 * cannot decode the other's records. Properties are plain get/set accessors with no checks.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICFundSmartInvestmentQueryOutputRedeemDetail
    {
        private String agreementNo;
        private DateTime startDate;
        private String transactionsAccount;
        private String appointmentName;
        private String fundCode;
        private String shareType;
        private String cycleUnit;
        private String cycleValue;
        private String transactionsDate;
        private String referenceIndexCode;
        private String referenceAverageType;
        private String referenceDeviateThreshold;
        private double normalAmount;
        private double highAmount;
        private double lowAmount;
        private DateTime terminationDate;
        /// <summary>
        /// A plain string with no set of allowed values enforced here.
        /// </summary>
        private String agreementState;
        private int successExecuteCount;
        private int failExecuteCount;
        private DateTime lastExecuteDate;

        /// <summary>
        /// Leaves every field at its default: null strings, 0 numbers and DateTime.MinValue dates.
        /// </summary>
        public ICFundSmartInvestmentQueryOutputRedeemDetail()
        {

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

        public virtual DateTime StartDate
        {
			get
			{
                return this.startDate;
			}
			set
			{
                this.startDate = value;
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

        public virtual String AppointmentName
        {
			get
			{
                return this.appointmentName;
			}
			set
			{
                this.appointmentName = value;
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

        public virtual String AgreementState
        {
			get
			{
                return this.agreementState;
			}
			set
			{
                this.agreementState = value;
			}
        }

        public virtual int SuccessExecuteCount
        {
			get
			{
                return this.successExecuteCount;
			}
			set
			{
                this.successExecuteCount = value;
			}
        }

        public virtual int FailExecuteCount
        {
			get
			{
                return this.failExecuteCount;
			}
			set
			{
                this.failExecuteCount = value;
			}
        }

        public virtual DateTime LastExecuteDate
        {
			get
			{
                return this.lastExecuteDate;
			}
			set
			{
                this.lastExecuteDate = value;
			}
        }
        /// <summary>
        /// Assigns through the setters in an order that must match the byte order of a record;
        /// since readIndex is shared by reference across all twenty reads, inserting, dropping or
        /// reordering a line changes the start of every read after it. On return readIndex holds
        /// wherever the last read, LastExecuteDate, left it, which the caller can use to carry on
        /// through the rest of buf.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            // AgreementNo, TransactionsAccount and AppointmentName use ReadLongString; the short
            // codes that follow use ReadString.
            AgreementNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // StartDate arrives as a DateTime through ReadDate.
            StartDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            TransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            AppointmentName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            FundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
            ShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
            CycleUnit = GatewayUtils.ReadString(buf, ref readIndex, 1);
            CycleValue = GatewayUtils.ReadString(buf, ref readIndex, 2);
            // Stored as a string even though its name suggests a date; only the three DateTime
            // properties go through ReadDate.
            TransactionsDate = GatewayUtils.ReadString(buf, ref readIndex, 2);
            ReferenceIndexCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
            ReferenceAverageType = GatewayUtils.ReadString(buf, ref readIndex, 2);
            ReferenceDeviateThreshold = GatewayUtils.ReadString(buf, ref readIndex, 2);
            // The three amounts use ReadDouble with identical arguments.
            NormalAmount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            HighAmount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            LowAmount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            // Read directly after LowAmount; ICFundSmartInvestmentQueryOutputDetail reads
            // SeparatelyCalculateFlag at this point instead.
            TerminationDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            AgreementState = GatewayUtils.ReadString(buf, ref readIndex, 1);
            // The success and failure counters use the same ReadInteger arguments and are held as
            // int.
            SuccessExecuteCount = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
            FailExecuteCount = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
            // Last read of the record; this class stops here, without the AssetsBalance and Income
            // reads that the other two detail classes append.
            LastExecuteDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
        }
    }
}
