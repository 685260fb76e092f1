/*
 * Holds the reply to a redeem-to-purchase request: an application number and a transaction date.
 * An unset date reads as DateTime.MinValue.
 */
using System;
using System.Security.Cryptography;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICSolteTorRedeemToPurchaseOutput : ICBaseOutput
	{
		private string applicationNo;
		private DateTime transactionsDate;


		public ICSolteTorRedeemToPurchaseOutput()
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
