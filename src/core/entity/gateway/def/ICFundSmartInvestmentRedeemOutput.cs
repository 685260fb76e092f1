/*
 * Holds the values returned for a request: an agreement number and two DateTime values, each a
 * plain get/set with no checks, with the same fields as the purchase and update output classes.
 * DateTime fields cannot be null, so unset ones read as DateTime.MinValue, while AgreementNo reads
 * as null until it is set.
 */
using System;


using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICFundSmartInvestmentRedeemOutput : ICBaseOutput
    {
        private String agreementNo;
        private DateTime acceptTime;
        private DateTime transactionsDate;

        public ICFundSmartInvestmentRedeemOutput()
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

        public virtual DateTime AcceptTime
        {
			get
			{
                return this.acceptTime;
			}
			set
			{
                this.acceptTime = value;
			}
        }

        public virtual DateTime TransactionsDate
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
    }
}
