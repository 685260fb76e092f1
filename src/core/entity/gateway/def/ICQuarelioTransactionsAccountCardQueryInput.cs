/*
 * Carries a query for the bank card details linked to a customer's transactions account. The
 * constructor fixes the inherited Z_funcCode.
 */
using System;
using System.Security.Cryptography;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuarelioTransactionsAccountCardQueryInput : ICBaseInput
	{
        private string customerNo;
		private string transactionsAccount;
		/// <summary>
		/// A string rather than a bool, so the caller sets the exact flag value the gateway
		/// expects.
		/// </summary>
		private string needQueryFromBank;
                
        public ICQuarelioTransactionsAccountCardQueryInput()
		{
			Z_funcCode = "c24";
		}

        public virtual string CustomerNo
        {
            get { return customerNo; }
            set { customerNo = value; }
        }

        public virtual string TransactionsAccount
        {
            get { return transactionsAccount; }
            set { transactionsAccount = value; }
        }

        public virtual string NeedQueryFromBank
        {
            get { return needQueryFromBank; }
            set { needQueryFromBank = value; }
        }
    }
	
	
}
