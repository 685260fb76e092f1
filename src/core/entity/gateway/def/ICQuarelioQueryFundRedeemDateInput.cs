/*
 * Carries a redeem-date query for one customer, fund code and transaction account. The constructor
 * fixes the inherited Z_funcCode, so callers only fill the three strings before sending.
 */
using System;
using System.Security.Cryptography;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuarelioQueryFundRedeemDateInput : ICBaseInput
	{
		private string customerNo;
        private string fundCode;
		private string transactionAccount;


		public ICQuarelioQueryFundRedeemDateInput()
		{
			Z_funcCode = "c2c";
		}

		public virtual string CustomerNo
		{
			get { return customerNo; }
			set { customerNo = value; }
		}


		public virtual string FundCode
		{
			get { return fundCode; }
			set { fundCode = value; }
		}


		public virtual string TransactionAccount
		{
			get { return transactionAccount; }
			set { transactionAccount = value; }
		}
	}
}
