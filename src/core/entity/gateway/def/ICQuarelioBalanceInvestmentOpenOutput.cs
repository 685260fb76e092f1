/*
 * Holds the reply to a balance-investment open request: the agreement number, an accept time and a
 * transaction date. Fields that are never filled stay null or DateTime.MinValue.
 */
using System;
using System.Security.Cryptography;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuarelioBalanceInvestmentOpenOutput : ICBaseOutput
	{
		private string agreementNo;
		private DateTime acceptTime;
		private DateTime transactionsDate;
        
        public ICQuarelioBalanceInvestmentOpenOutput()
		{
		}

        public virtual string AgreementNo
        {
            get { return agreementNo; }
            set { agreementNo = value; }
        }

        public virtual DateTime AcceptTime
        {
            get { return acceptTime; }
            set { acceptTime = value; }
        }

        public virtual DateTime TransactionsDate
        {
            get { return transactionsDate; }
            set { transactionsDate = value; }
        }
    }
	
	
}
