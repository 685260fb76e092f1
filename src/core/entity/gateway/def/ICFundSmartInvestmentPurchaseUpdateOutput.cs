/*
 * Holds the values returned for a change request: an agreement number, an acceptance time and a
 * transaction date, each a plain get/set over a private field with no checks. Its fields match
 * ICFundSmartInvestmentPurchaseOutput and ICFundSmartInvestmentRedeemOutput one for one, though
 * the three are separate types and not interchangeable.
 */
using System;


using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICFundSmartInvestmentPurchaseUpdateOutput : ICBaseOutput
    {
        private String agreementNo;
        private DateTime acceptTime;
        private DateTime transactionsDate;

        public ICFundSmartInvestmentPurchaseUpdateOutput()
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
