/*
 * Holds the reply to a gateway call as an ICBaseOutput subclass, with an agreement number and two
 * DateTime values. All three are plain virtual properties with no checks.
 * ICFundAutomaticStopLossPurchaseOutput and ICFundAutomaticStopLossUpdateOutput have the same
 * shape.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICFundAutomaticStopLossTransferOutput : ICBaseOutput
    {
        private string agreementNo;
        /// <summary>
        /// Both DateTime fields default to DateTime.MinValue, not null, so a value that was never
        /// filled in reads as that minimum date.
        /// </summary>
        private System.DateTime acceptTime;
        private System.DateTime transactionsDate;

        public ICFundAutomaticStopLossTransferOutput()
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

        public virtual System.DateTime AcceptTime
        {
            get
            {
                return acceptTime;
            }
            set
            {
                acceptTime = value;
            }
        }

        public virtual System.DateTime TransactionsDate
        {
            get
            {
                return transactionsDate;
            }
            set
            {
                transactionsDate = value;
            }
        }
    }
}
