/*
 * Holds one row of a stop-loss query reply, and deserialize fills it from a byte buffer. The
 * caller passes the buffer and a read position by reference, and every GatewayUtils call gets that
 * same position in turn. The fields are therefore read back to back in a fixed sequence, which
 * lets a caller decode several rows from one buffer by reusing the same index. The properties are
 * plain storage with no checks, so whatever the buffer held is stored as it is.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICFundAutomaticStopLossQueryOutputDetail
    {
        /// <summary>
        /// The fields are declared in the same order in which deserialize reads them, which makes a
        /// layout change easy to check against both.
        /// </summary>
        private string agreementNo;
        /// <summary>
        /// StartDate and AppointmentTerminationDate are DateTime fields and default to
        /// DateTime.MinValue until they are set.
        /// </summary>
        private System.DateTime startDate;
        private string appointmentName;
        private string outFundCode;
        private string outShareType;
        private string outTransactionsAccount;
        /// <summary>
        /// Amount is stored as a double, and deserialize reads it with the arguments 16 and 2.
        /// </summary>
        private double amount;
        private string inFundCode;
        private string inShareType;
        private string inTransactionsAccount;
        /// <summary>
        /// The style and the four condition fields are kept as raw strings. Any meaning given to
        /// operators or expected values is left to the code that reads these properties.
        /// </summary>
        private string appointmentStyle;
        private string indexCodeCondition;
        private string fundCodeCondition;
        private string binaryOperation;
        private string expectValueCondition;
        private System.DateTime appointmentTerminationDate;
        private string orgApplicationNo;

        public ICFundAutomaticStopLossQueryOutputDetail()
        {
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

        public virtual System.DateTime StartDate
        {
            get
            {
                return startDate;
            }
            set
            {
                startDate = value;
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

        public virtual string OrgApplicationNo
        {
            get
            {
                return orgApplicationNo;
            }
            set
            {
                orgApplicationNo = value;
            }
        }

        /// <summary>
        /// Reads seventeen fields from buf, starting at readIndex, and sets each property in turn.
        /// This method checks neither bounds nor lengths, so any failure on a short or malformed
        /// buffer comes from a GatewayUtils call. Properties set before that call keep their new
        /// values, and later ones keep their old values.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            // Every ReadLongString call here passes 2, while each ReadString call passes a fixed
            // count. The calls share one cursor, so a wrong count or a swapped statement shifts
            // every field read after it.
            AgreementNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // Both dates in this row are read with ReadDate and 8. The reply-level DateTime values
            // in the output types are not read here.
            StartDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            AppointmentName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // The fund code is read with ReadString and 6, and the share type is read right after
            // it with 1.
            OutFundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
            OutShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
            OutTransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // Amount sits between the out-side and the in-side groups, so it must stay in this
            // position even though it belongs to neither group.
            Amount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            // The in-side group repeats the out-side pattern of 6, then 1, then a long string, so
            // the two halves of the row decode the same way.
            InFundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
            InShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
            InTransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // AppointmentStyle is the only single-count ReadString in the condition block, and the
            // four condition strings after it all use ReadLongString with 2.
            AppointmentStyle = GatewayUtils.ReadString(buf, ref readIndex, 1);
            IndexCodeCondition = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            FundCodeCondition = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            BinaryOperation = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            ExpectValueCondition = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            AppointmentTerminationDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            // OrgApplicationNo is read last, so after this call readIndex is wherever GatewayUtils
            // left it after this row's final field.
            OrgApplicationNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
        }
    }
}
