/*
 * Request object naming a customer and an agreement number, together with a new appointment style,
 * four condition strings and a termination date. Unlike ICFundAutomaticStopLossTransferInput, it
 * has no fund, share-type, account or amount fields. The constructor sets the inherited Z_funcCode
 * to its own code, and the rest are plain properties with no checks.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICFundAutomaticStopLossUpdateInput : ICBaseInput
    {
        private string customerNo;
        /// <summary>
        /// agreementNo is what ties this request to an agreement. It matches AgreementNo on the
        /// query detail rows and on the three stop-loss output types.
        /// </summary>
        private string agreementNo;
        /// <summary>
        /// These six fields have the same names and types as the matching fields on the transfer
        /// input, so values read from a query detail row can be copied across directly.
        /// </summary>
        private string appointmentStyle;
        private string indexCodeCondition;
        private string fundCodeCondition;
        private string binaryOperation;
        private string expectValueCondition;
        /// <summary>
        /// Defaults to DateTime.MinValue if it is never set.
        /// </summary>
        private System.DateTime appointmentTerminationDate;

        public ICFundAutomaticStopLossUpdateInput()
        {
            // Set in the constructor, so every instance carries this code from the start.
            this.Z_funcCode = "c0U";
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

        public virtual string AgreementNo
        {
            get
            {
                return agreementNo;
            }
            set
            {
                agreementNo = value;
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
