/*
 * Request object for a stop-loss transfer. It carries a customer number, an appointment name, an
 * out side and an in side (each a fund code, share type and transactions account), an amount, an
 * appointment style, four condition strings and a termination date. The constructor sets the
 * inherited Z_funcCode to its own code, and every other member is a plain property with no
 * validation. Null, empty or out-of-range values are therefore kept exactly as they were set.
 * Apart from the customer number, every field here also appears on
 * ICFundAutomaticStopLossQueryOutputDetail, which adds an agreement number, a start date and an
 * original application number.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICFundAutomaticStopLossTransferInput : ICBaseInput
    {
        /// <summary>
        /// customerNo is the only field here that the query detail row does not also carry.
        /// </summary>
        private string customerNo;
        private string appointmentName;
        /// <summary>
        /// The out-side fields match OutFundCode, OutShareType and OutTransactionsAccount on the
        /// query detail row. There, the fund code is decoded with a count of 6 and the share type
        /// with 1, but this class does not enforce those sizes.
        /// </summary>
        private string outFundCode;
        private string outShareType;
        private string outTransactionsAccount;
        /// <summary>
        /// amount is a double that defaults to 0 until it is set. Nothing here rejects zero,
        /// negative or non-finite values.
        /// </summary>
        private double amount;
        /// <summary>
        /// The in-side fields mirror the out-side fields one for one. Nothing here checks that the
        /// two sides differ.
        /// </summary>
        private string inFundCode;
        private string inShareType;
        private string inTransactionsAccount;
        /// <summary>
        /// The style and the four condition strings are the same set that
        /// ICFundAutomaticStopLossUpdateInput carries. Code that builds either request can fill
        /// them the same way.
        /// </summary>
        private string appointmentStyle;
        private string indexCodeCondition;
        private string fundCodeCondition;
        private string binaryOperation;
        private string expectValueCondition;
        /// <summary>
        /// If appointmentTerminationDate is never set, the property returns DateTime.MinValue
        /// rather than null.
        /// </summary>
        private System.DateTime appointmentTerminationDate;

        public ICFundAutomaticStopLossTransferInput()
        {
            // Z_funcCode is assigned in the constructor, so each new instance carries this code
            // before any property is set.
            this.Z_funcCode = "c0W";
        }

        public virtual string CustomerNo
        {
            get
            {
                return customerNo;
            }
            set
            {
                customerNo = value;
            }
        }

        public virtual string AppointmentName
        {
            get
            {
                return appointmentName;
            }
            set
            {
                appointmentName = value;
            }
        }

        public virtual string OutFundCode
        {
            get
            {
                return outFundCode;
            }
            set
            {
                outFundCode = value;
            }
        }

        public virtual string OutShareType
        {
            get
            {
                return outShareType;
            }
            set
            {
                outShareType = value;
            }
        }

        public virtual string OutTransactionsAccount
        {
            get
            {
                return outTransactionsAccount;
            }
            set
            {
                outTransactionsAccount = value;
            }
        }

        public virtual double Amount
        {
            get
            {
                return amount;
            }
            set
            {
                amount = value;
            }
        }

        public virtual string InFundCode
        {
            get
            {
                return inFundCode;
            }
            set
            {
                inFundCode = value;
            }
        }

        public virtual string InShareType
        {
            get
            {
                return inShareType;
            }
            set
            {
                inShareType = value;
            }
        }

        public virtual string InTransactionsAccount
        {
            get
            {
                return inTransactionsAccount;
            }
            set
            {
                inTransactionsAccount = value;
            }
        }

        public virtual string AppointmentStyle
        {
            get
            {
                return appointmentStyle;
            }
            set
            {
                appointmentStyle = value;
            }
        }

        public virtual string IndexCodeCondition
        {
            get
            {
                return indexCodeCondition;
            }
            set
            {
                indexCodeCondition = value;
            }
        }

        public virtual string FundCodeCondition
        {
            get
            {
                return fundCodeCondition;
            }
            set
            {
                fundCodeCondition = value;
            }
        }

        public virtual string BinaryOperation
        {
            get
            {
                return binaryOperation;
            }
            set
            {
                binaryOperation = value;
            }
        }

        public virtual string ExpectValueCondition
        {
            get
            {
                return expectValueCondition;
            }
            set
            {
                expectValueCondition = value;
            }
        }

        public virtual System.DateTime AppointmentTerminationDate
        {
            get
            {
                return appointmentTerminationDate;
            }
            set
            {
                appointmentTerminationDate = value;
            }
        }
    }
}
