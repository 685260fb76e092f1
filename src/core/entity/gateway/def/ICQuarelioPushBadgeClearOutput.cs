/*
 * Holds the reply to a push-badge clear request: an application number and a transaction date.
 * Neither is set here, and an unset date reads as DateTime.MinValue.
 */
using System;
using System.Security.Cryptography;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuarelioPushBadgeClearOutput : ICBaseOutput
	{
		private string applicationNo;
		private DateTime transactionsDate;


		public ICQuarelioPushBadgeClearOutput()
		{
		}

        public virtual string ApplicationNo
        {
            get { return applicationNo; }
            set { applicationNo = value; }
        }

        public virtual DateTime TransactionsDate
        {
            get { return transactionsDate; }
            set { transactionsDate = value; }
        }
	}
	
	
}
